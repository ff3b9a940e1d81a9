/*
 * Holds the mutable state of one working session: its code and name, search inputs, paging and
 * scroll counters, run flags, a settings object, and lists of targets, results, logs and ids, plus
 * insert, update and ignored counters. The constructor fills every member with a starting value,
 * and SetData later swaps in new result and log lists and refreshes the timestamp. Properties pass
 * values straight to and from their backing fields with no checks, so callers may store any value,
 * null included.
 */
using System;
using System.Collections.Generic;

using System.Diagnostics;
using Microsoft.Win32;

using System.Security.Cryptography;
using System.Windows.Forms;

using System.IO.Compression;

namespace Obsalin
{
    public class AppSession
    {
        /// <summary>
        /// Each backing field is hidden from the debugger's variable windows, so a debugger shows
        /// only the public property of the same name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Code;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _LastProcess;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _SearchKeyword;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Category;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _TargetLimit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean _IsDebug;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean _IsLoadImage;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _Page;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _ScrollKe;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean _IsProcessing;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean _IsStopScroll;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AppSettings _Cfg;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<LeadTarget> _Targets;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Lead> _Results;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Log> _Logs;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _ListIds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _ListIdsStr;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _JmlInsert;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _JmlUpdate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _JmlIgnored;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _LastUpdate;

        public String Code
        {
            set { _Code = value; }
            get { return _Code; }
        }

        public String Name
        {
            set { _Name = value; }
            get { return _Name; }
        }

        public String LastProcess
        {
            set { _LastProcess = value; }
            get { return _LastProcess; }
        }//LastProcess

        public String SearchKeyword
        {
            set { _SearchKeyword = value; }
            get { return _SearchKeyword; }
        }

        public String Category
        {
            set { _Category = value; }
            get { return _Category; }
        }

        public Int32 TargetLimit
        {
            set { _TargetLimit = value; }
            get { return _TargetLimit; }
        }

        public Boolean IsDebug
        {
            set { _IsDebug = value; }
            get { return _IsDebug; }
        }

        public Boolean IsLoadImage
        {
            set { _IsLoadImage = value; }
            get { return _IsLoadImage; }
        }

        public Int32 Page
        {
            set { _Page = value; }
            get { return _Page; }
        }

        public Int32 ScrollKe
        {
            set { _ScrollKe = value; }
            get { return _ScrollKe; }
        }

        public Boolean IsProcessing
        {
            set { _IsProcessing = value; }
            get { return _IsProcessing; }
        }

        public Boolean IsStopScroll
        {
            set { _IsStopScroll = value; }
            get { return _IsStopScroll; }
        }

        public AppSettings Cfg
        {
            set { _Cfg = value; }
            get { return _Cfg; }
        }

        /// <summary>
        /// Replacing a list through its setter swaps the whole object; code still holding the
        /// previous list keeps working on that old instance.
        /// </summary>
        public List<LeadTarget> Targets
        {
            set { _Targets = value; }
            get { return _Targets; }
        }

        public List<Lead> Results
        {
            set { _Results = value; }
            get { return _Results; }
        }

        public List<Log> Logs
        {
            set { _Logs = value; }
            get { return _Logs; }
        }

        /// <summary>
        /// ListIds and ListIdsStr are separate lists, and this class keeps no link between them.
        /// </summary>
        public List<string> ListIds
        {
            set { _ListIds = value; }
            get { return _ListIds; }
        }

        public List<string> ListIdsStr
        {
            set { _ListIdsStr = value; }
            get { return _ListIdsStr; }
        }

        /// <summary>
        /// JmlInsert, JmlUpdate and JmlIgnored are set only by the constructor inside this class,
        /// which starts them at zero; any counting is done by callers through the setters.
        /// </summary>
        public Int32 JmlInsert
        {
            set { _JmlInsert = value; }
            get { return _JmlInsert; }
        }

        public Int32 JmlUpdate
        {
            set { _JmlUpdate = value; }
            get { return _JmlUpdate; }
        }

        public Int32 JmlIgnored
        {
            set { _JmlIgnored = value; }
            get { return _JmlIgnored; }
        }

        /// <summary>
        /// Stored in UTC by both writers in this class, so the value does not depend on the
        /// machine's time zone.
        /// </summary>
        public DateTime LastUpdate
        {
            set { _LastUpdate = value; }
            get { return _LastUpdate; }
        }

        /// <summary>
        /// Code, name and cfg are stored exactly as passed, with no null check. Strings start as
        /// empty rather than null, and the lists start empty, so readers can compare or enumerate
        /// them without guarding against null.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            // Starts at 10 and stays there until a caller assigns another value.
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            // Page and ScrollKe both start at 1, while the three Jml counters start at 0.
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            Cfg = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<String>();
            ListIdsStr = new List<String>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // The creation time serves as the first LastUpdate, so the property holds a valid UTC
            // time even before SetData is called.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Replaces Results and Logs by reference rather than merging into the current lists. A
        /// null argument is stored as is, so readers would then see null instead of the empty list
        /// set up by the constructor.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            // Stamped after both lists are assigned, so LastUpdate marks the moment the new data
            // was put in place.
            LastUpdate = DateTime.UtcNow;
        }
    }
}//end-unit
