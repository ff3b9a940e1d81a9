/*
 * Checks AppSession with xUnit: a new session's defaults, its usable collections, the settings
 * reference and a UTC creation stamp, then that SetData adopts the caller's list objects,
 * refreshes LastUpdate and accepts null. Each test builds its own session, so no state is shared.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin
{
    public class AppSessionTests
    {
        [Fact]
        public void NewSessionIsReadyToUse()
        {
            AppSettings cfg = new AppSettings();
            DateTime before = DateTime.UtcNow;
            AppSession session = new AppSession("C1", "Run", cfg);

            // Comparing two object arrays element by element checks fifteen defaults in one
            // assertion, such as TargetLimit 10 and Page 1.
            Assert.Equal(new object[] { "C1", "Run", "", "", "", 10, 1, 1, false, false, false, false, 0, 0, 0 },
                new object[] { session.Code, session.Name, session.LastProcess, session.SearchKeyword, session.Category,
                    session.TargetLimit, session.Page, session.ScrollKe, session.IsDebug, session.IsLoadImage,
                    session.IsProcessing, session.IsStopScroll, session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
            Assert.Same(cfg, session.Cfg);
            session.Targets.Add(new LeadTarget());
            session.Results.Add(new Lead());
            session.Logs.Add(new Log());
            session.ListIds.Add("a");
            session.ListIdsStr.Add("b");
            Assert.Equal(new[] { 1, 1, 1, 1, 1 }, new[] { session.Targets.Count, session.Results.Count,
                session.Logs.Count, session.ListIds.Count, session.ListIdsStr.Count });
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            // The stamp must fall between times read before and after construction, so the
            // constructor sets it.
            Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);
            Assert.Null(new AppSession("C2", "Run", null).Cfg);
        }

        [Fact]
        public void SetDataKeepsCallersListsAndRestamps()
        {
            AppSession session = new AppSession("C1", "Run", new AppSettings());
            // Setting MinValue first lets the later NotEqual prove that SetData wrote a fresh
            // stamp.
            session.LastUpdate = DateTime.MinValue;
            List<Lead> results = new List<Lead>();
            List<Log> logs = new List<Log>();

            session.SetData(results, logs);
            // Adding after SetData shows the session sees the caller's list, not a copy.
            results.Add(new Lead());

            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.Single(session.Results);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            Assert.NotEqual(DateTime.MinValue, session.LastUpdate);

            // Nulls are stored as given, leaving Results and Logs null.
            session.SetData(null, null);
            Assert.Null(session.Results);
            Assert.Null(session.Logs);
        }
    }
}//end-unit
