/*
 * Appends timestamped rows to ActivationUtilityLog.txt in the process's current working directory.
 * The first access to LogInstance runs the private constructor, which stores itself as the shared
 * instance and writes a header row; later accesses return that same instance. File errors are
 * caught and ignored, so logging does not throw to callers.
 */
using System;
using System.IO;

namespace GarbeRix
{
    public class Logger
    {
        private int myVar;

        public int MyProperty
        {
            get { return myVar; }
            set { myVar = value; }
        }

        private static Logger _logger;
        public static Logger LogInstance
        {
            get
            {
                if(_logger != null){
                    return _logger;
                }
                else
                {
                    return new Logger();
                }
            }
        }
        private string fileName = "ActivationUtilityLog.txt";
        private string loggerPath = "./";

        private Logger()
        {
            try
            {
                // Stored before the file write, so the instance is kept even when the header
                // cannot be written.
                _logger = this;
                string rowData = "TIMESTAMP -------  STATE ---------  IsServer  --------   Method   ------------    Status \n";
                File.AppendAllText(Path.Combine(loggerPath, fileName), rowData);
            }catch(Exception)
            {

            }
           
        }

        public void WriteLog(string state,bool isServer,string method,string status="",string activationId="",string msg = "")
        {
            try
            {
                // Uses local time in the current culture's format; the activation id and message
                // follow the five header columns as extra fields.
                string rowData = string.Format("{0} -  {1}  -  {2}  -  {3}  -  {4}  -  {5}  -  {6}\n",
                    DateTime.Now, state, isServer, method, status,activationId,msg);
                File.AppendAllText(Path.Combine(loggerPath, fileName), rowData);
            }catch(Exception)
            {

            }
        }
    }
}
