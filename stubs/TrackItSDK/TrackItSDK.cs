// Stand-in for the help-desk system's SDK (namespace TrackItSDK), which can't be had here.
// It holds only the members that Quariza.UAMS.Presentation.Announcement calls. Identify is the
// SDK's licence check: this stand-in refuses every developer key, and no session is had without
// an identification, so no help desk is ever reached through it.
using System;

namespace TrackItSDK
{
    /// <summary>
    /// The application object of the SDK.
    /// </summary>
    public interface TrackItApplication
    {
        TrackItDeveloperIdentification DeveloperIdentification { get; }
        TrackItConfiguration Configuration { get; }
        TrackItSession Session { get; }
    }

    /// <summary>
    /// Creates the application object.
    /// </summary>
    public class TrackItApplicationClass : TrackItApplication
    {
        private TrackItDeveloperIdentification m_DeveloperIdentification;
        private TrackItConfiguration m_Configuration;

        public TrackItApplicationClass()
        {
            m_DeveloperIdentification = new TrackItDeveloperIdentification();
            m_Configuration = new TrackItConfiguration();
        }

        public TrackItDeveloperIdentification DeveloperIdentification
        {
            get
            {
                return m_DeveloperIdentification;
            }
        }

        public TrackItConfiguration Configuration
        {
            get
            {
                return m_Configuration;
            }
        }

        /// <summary>
        /// No identification ever succeeds here, so there is never a session to give.
        /// </summary>
        public TrackItSession Session
        {
            get
            {
                throw new InvalidOperationException("No session without a developer identification.");
            }
        }
    }

    /// <summary>
    /// The licence check: refuses every developer key.
    /// </summary>
    public class TrackItDeveloperIdentification
    {
        public void Identify(string name, string application, string developerKey)
        {
            throw new UnauthorizedAccessException("The developer key is not valid.");
        }
    }

    /// <summary>
    /// Names the help-desk configuration file that picks the connection.
    /// </summary>
    public class TrackItConfiguration
    {
        private string m_ConfigFile;

        public string ConfigFile
        {
            get
            {
                return m_ConfigFile;
            }
            set
            {
                m_ConfigFile = value;
            }
        }
    }

    public interface TrackItSession
    {
        object UnitOfWork { get; }
    }

    public interface TrackItUnitOfWork
    {
        object Lookup { get; }
    }

    public interface TrackItLookup
    {
        TrackItCollection FindAnnouncement(string filter);
    }

    public interface TrackItCollection
    {
        int Count { get; }
        object this[int index] { get; }
    }

    public interface TrackItAnnouncement
    {
        TrackItField<DateTime> ExpirationDate { get; }
        TrackItField<int> VisibilityMask { get; }
        TrackItField<DateTime> CreatedDate { get; }
        TrackItField<string> Text { get; }
    }

    /// <summary>
    /// A field of a help-desk record, read through Value.
    /// </summary>
    public interface TrackItField<T>
    {
        T Value { get; }
    }
}
