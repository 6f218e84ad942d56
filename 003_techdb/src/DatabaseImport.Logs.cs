/*
 * Collects import messages in logs and optionally echoes them to the console.
 */
using System;
namespace techdb
{
    public partial class DatabaseImport
    {
        public void AddLogs(string message)
        {
            // Messages are stored whatever SHOW_LOG is, so GetLogs returns them even when console
            // output is off.
            logs.Add(message);
            if (SHOW_LOG == true)
                Console.WriteLine(message);
        }
        public dynamic GetLogs()
        {
            return logs;
        }

    }
}
