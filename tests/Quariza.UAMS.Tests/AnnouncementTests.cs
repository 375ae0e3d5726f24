/*
 * Checks the announcement tables and how Announcement fails: the placeholder table, the refused
 * help-desk call, and construction over a configuration with no sections.
 */
using System;
using System.Data;
using Quariza.UAMS.DataAccess;
using Quariza.UAMS.Presentation;
using Quariza.Utils;
using Xunit;

namespace Quariza.UAMS.Tests
{
    public class AnnouncementTests
    {
        [Fact]
        public void GetNoAnnouncementsGivesOnePlaceholderRow()
        {
            Announcement announcement = new Announcement(new Configuration());

            // The date goes in as a string and comes back unchanged; it is not parsed as a
            // DateTime.
            DataTable table = announcement.GetNoAnnouncements("Nothing new", "13/12/2026").Tables[0];

            Assert.Equal("CreateDate", table.Columns[0].ColumnName);
            Assert.Equal("Text", table.Columns[1].ColumnName);
            Assert.Equal(typeof(string), table.Columns[0].DataType);
            Assert.Equal(typeof(string), table.Columns[1].DataType);
            Assert.Single(table.Rows);
            Assert.Equal(new object[] { "13/12/2026", "Nothing new" }, table.Rows[0].ItemArray);
        }

        [Fact]
        public void GetAllAnnouncementsPassesOnTheHelpDesksRefusalOfTheDeveloperKey()
        {
            DataConfig dataConfig = (DataConfig)System.Configuration.ConfigurationManager.GetSection("Data/GeneralSettings");
            Announcement announcement = new Announcement(new Configuration());

            // The test project's configuration file must name Test.config, so the test also
            // confirms the section handler read it.
            Assert.Equal("Test.config", dataConfig.TrackItConfigFileName);
            Assert.Throws<UnauthorizedAccessException>(() => announcement.GetAllAnnouncements());
        }

        [Fact]
        public void AnnouncementNeedsTheGeneralSettingsSection()
        {
            Assert.Throws<NullReferenceException>(() => new Announcement(new NoSections()));
        }
    }
}
