/*
 * Returns the first other process with the current process's name when the executing assembly's
 * location, with forward slashes replaced by backslashes, equals the current process's main module
 * path; otherwise returns null.
 */
using System; 
using System.Diagnostics; 
using System.Reflection; 
using Draberix.Database; 
using Draberix.Dialog; 

namespace ELVABEX
{    
    public class OneInstnace
    {
        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(current.ProcessName);
            
            foreach (Process process in processes)
            {
                if (process.Id != current.Id)
                {
                    if (Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == current.MainModule.FileName)
                    {
                        return process;
                    }
                }
            }

            return null;
        }
    }
}
