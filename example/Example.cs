/*
 * Builds one AppSession with settings, a search keyword, a target limit and one target, hands it
 * caller-made result and log lists, then prints its identity, search values, list counts and last
 * update time to the console.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class Example
    {
        public static void Main()
        {
            AppSettings cfg = new AppSettings();
            AppSession session = new AppSession("S-01", "Leads run", cfg);
            session.SearchKeyword = "coffee shop";
            session.TargetLimit = 25;
            session.Targets.Add(new LeadTarget());

            List<Lead> results = new List<Lead> { new Lead(), new Lead() };
            List<Log> logs = new List<Log> { new Log() };
            // SetData keeps these same two lists and refreshes LastUpdate, so the printed counts
            // come out as 2 results and 1 log.
            session.SetData(results, logs);

            Console.WriteLine("Code: " + session.Code + ", Name: " + session.Name);
            Console.WriteLine("SearchKeyword: " + session.SearchKeyword + ", TargetLimit: " + session.TargetLimit);
            Console.WriteLine("Page: " + session.Page + ", ScrollKe: " + session.ScrollKe);
            Console.WriteLine("Targets: " + session.Targets.Count + ", Results: " + session.Results.Count + ", Logs: " + session.Logs.Count);
            Console.WriteLine("LastUpdate (UTC): " + session.LastUpdate.ToString("u"));
        }
    }
}//end-unit
