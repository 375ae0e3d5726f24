/*
 * Contract for getting announcements as a DataSet, either the live list or a single supplied row.
 */
using System;
using System.Data;

namespace Quariza.UAMS
{
    public interface IAnnouncement
    {
        System.Data.DataSet GetAllAnnouncements();
        System.Data.DataSet GetNoAnnouncements( String announcement, String createDate);
    }
}
