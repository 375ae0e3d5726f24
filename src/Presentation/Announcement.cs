/*
 * Builds announcement DataSets for binding, either from the TrackItSDK announcement lookup or from
 * one caller-supplied row. The constructor reads the TrackItSDK config file name from the
 * "Data/GeneralSettings" section, and StartSession later uses it to open a fresh session on each
 * GetAllAnnouncements call. GetAllAnnouncements keeps only unexpired announcements whose
 * visibility mask is 1. GetNoAnnouncements needs no session and always returns one row.
 */
using System;
using System.Configuration;
using Quariza.Utils;
using Quariza.UAMS.DataAccess;

namespace Quariza.UAMS.Presentation
{
    public class Announcement : IAnnouncement
    {
        //declaration
        private string m_TrackItConfigFileName;

        public Announcement(Utils.IConfiguration configuration)
        {
            // The cast throws InvalidCastException if this section's handler returns anything
            // other than a DataConfig.
            DataConfig dataConfig = (DataConfig)configuration.GetConfig("Data/GeneralSettings");
            m_TrackItConfigFileName = dataConfig.TrackItConfigFileName;
        }

         /// <summary>
        /// Create a two column dataset
        /// </summary>
        public System.Data.DataSet GetNoAnnouncements( String announcement, String createDate)
        {
            System.Data.DataSet dsAnnouncements = new System.Data.DataSet();
            System.Data.DataTable dtAnnouncements = new System.Data.DataTable();
            System.Type colType = System.Type.GetType("System.String");
            // Both columns are strings here, whereas GetAllAnnouncements types CreateDate as
            // DateTime, so code that binds either result must not rely on the column type.
            dtAnnouncements.Columns.Add("CreateDate", colType);
            dtAnnouncements.Columns.Add("Text", colType);

            object[]insertRow=new object[2];
            insertRow[0] = createDate;
            insertRow[1] = announcement;
            dtAnnouncements.Rows.Add(insertRow);
            dsAnnouncements.Tables.Add(dtAnnouncements);

            return dsAnnouncements;
        }

        /// <summary>
        /// Get all announcements
        /// </summary>
        public System.Data.DataSet GetAllAnnouncements()
        {
            // Stays null when the lookup finds nothing, so callers must test for null before
            // binding; a failure of any step is thrown on to the caller.
            System.Data.DataSet dsAnnouncements = null;
            System.Data.DataTable dtAnnouncements = null;
            try
            {
                TrackItSDK.TrackItSession trackItSession = StartSession();
                TrackItSDK.TrackItUnitOfWork unitOfWork = (TrackItSDK.TrackItUnitOfWork)trackItSession.UnitOfWork;
                TrackItSDK.TrackItLookup tiLookup = (TrackItSDK.TrackItLookup)unitOfWork.Lookup;
                TrackItSDK.TrackItCollection tiAnnouncements = tiLookup.FindAnnouncement("");

                // An empty lookup leaves the result null, but a non-empty lookup in which every
                // announcement is filtered out still returns a DataSet holding an empty table.
                if (tiAnnouncements.Count > 0)
                {
                    dsAnnouncements = new System.Data.DataSet();
                    dtAnnouncements = new System.Data.DataTable();
                    System.Type dataType = System.Type.GetType("System.String");
                    System.Type colType = System.Type.GetType("System.DateTime");
                    dtAnnouncements.Columns.Add("CreateDate", colType);
                    dtAnnouncements.Columns.Add("Text", dataType);
                    // One buffer is reused for every row, which is sound because Rows.Add copies
                    // the array's values into a new row.
                    object[] insertRow = new object[2];

                    // Walking from the last index down to zero puts the rows in the reverse of the
                    // lookup's order. For example, a collection of A, B, C yields rows C, B, A.
                    for (int i=(tiAnnouncements.Count-1);i>=0;i--)
                    {
                        TrackItSDK.TrackItAnnouncement announcement = (TrackItSDK.TrackItAnnouncement)tiAnnouncements[i];  

                        DateTime expDate = announcement.ExpirationDate.Value;
                        int visibility = announcement.VisibilityMask.Value;
                        // The expiration date is compared with the current UTC time. A visibility
                        // mask of exactly 1 is required, so a mask such as 3 is dropped even
                        // though it has that bit set.
                        if ((expDate >= DateTime.Now.ToUniversalTime()) && (visibility == 1))
                        { 
                            DateTime createDate = announcement.CreatedDate.Value;
                            string text = announcement.Text.Value;
                            insertRow[0] = createDate;
                            insertRow[1] = text;

                            dtAnnouncements.Rows.Add(insertRow);
                        }
                    }

                    dsAnnouncements.Tables.Add(dtAnnouncements);
                }
            }
            catch (Exception)
            {
                // The failure is passed on, so the caller never binds a half-built set.
                throw;
            }
            return dsAnnouncements;
        }

        /// <summary>
        /// Start Session
        /// </summary>
        private TrackItSDK.TrackItSession StartSession()
        {
            // A new application object is created per call, so no session is cached between
            // requests.
            TrackItSDK.TrackItApplication trackItApp= new TrackItSDK.TrackItApplicationClass();
            trackItApp.DeveloperIdentification.Identify("Internal SDK User","Password Reset", "YOUR_DEVELOPER_KEY");
            // The config file must be set before Session is read, because the session is taken
            // from this configured application.
            trackItApp.Configuration.ConfigFile = this.m_TrackItConfigFileName; 
            return trackItApp.Session;
        }
    }   
}
