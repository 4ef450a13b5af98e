/*
 * Abstract base for a device driver. Derived classes implement Run, Active, Deactive, Stop and
 * ShowConfig, each returning a bool. They report detections through the Detect delegate, passing a
 * DLL_BINAEventArgs that holds four strings, and can leave error text in MsgErro.
 */
using System;
using System.IO.Ports;
using Draberix.Log_Events;

namespace ZENNETOR
{
    public abstract class DLL_BINA
    {
        /// <summary>
        /// The type of method that will process the detection events
        /// </summary>
        public delegate void DetectCallHandler(object sender, DLL_BINAEventArgs e);
        public class DLL_BINAEventArgs : EventArgs
        {
            public string ddd = "";
            public string phone = "";
            public string formatedPhone = "";
            public string lineNumber = "";

            public DLL_BINAEventArgs(string oDDD, string oPhone, string oFormatedPhone, string oLineNumber)
            {
                ddd = oDDD;
                phone = oPhone;
                formatedPhone = oFormatedPhone;
                lineNumber = oLineNumber;
            }
        }
               

        public abstract bool Run();
     
        public abstract bool Deactive();
       
        public abstract bool Active();
       
        public abstract bool Stop();
       
        public abstract bool ShowConfig();

        /// <summary>
        /// A plain delegate property, not an event, so assigning a handler replaces any earlier one
        /// instead of adding to it.
        /// </summary>
        public virtual DetectCallHandler Detect { get; set; }
        
        public virtual bool Ocupado { get; set; }

        public string MsgErro = "";

    }
}
