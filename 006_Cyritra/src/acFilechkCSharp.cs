/*
 * Wraps a native licence-checking library through P/Invoke. acStatus is passed to every native
 * call as [In, Out], so the library can read inputs from it, such as the log flag, and write
 * results back. Callers then read those results through its properties. Authorizer2 has only
 * static members and a private constructor. Its CheckAuthorization method creates a fresh status,
 * calls ValidateLicense with the product number and returns the filled status. Products are passed
 * to native code as the int values of Authorizer2Products.
 */
using System;  
using System.Text;  
using System.Runtime.InteropServices;  
using System.Security;  
  
namespace Cyritra  
{  
    /// <summary>
    /// The field order, the sizes and Pack = 8 together define the native struct layout, so
    /// reordering, adding or resizing fields breaks the exchange with the library. Unicode makes
    /// every string a buffer of UTF-16 characters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]  
    public class acStatus  
    {  
      
        /// <summary>
        /// ByValTStr embeds a fixed buffer of SizeConst characters inline in the struct, and longer
        /// strings are truncated to fit. The string fields here use 10240 characters each.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10240)]  
        internal string message;  
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10240)]  
        internal string computerID;  
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10240)]  
        internal string activationCode;  
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10240)]  
        internal string ticket;  
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 261)]  
        internal string runtimelogfile;  
  
        [MarshalAs(UnmanagedType.I4)]  
        internal int code;  
        [MarshalAs(UnmanagedType.I4)]  
        internal int authorizedProduct;  
        [MarshalAs(UnmanagedType.I4)]  
        internal int evaluationDaysLeft;  
        [MarshalAs(UnmanagedType.I4)]  
        internal int evaluationDaysTotal;  
      
        /// <summary>
        /// UnmanagedType.Bool marshals each flag as a 4-byte integer, not as a single byte.
        /// </summary>
        [MarshalAs(UnmanagedType.Bool)]  
        internal bool expiredConverter;  
        [MarshalAs(UnmanagedType.Bool)]  
        internal bool expiredCreator;  
        [MarshalAs(UnmanagedType.Bool)]  
        internal bool expiredPDFTools;  
        [MarshalAs(UnmanagedType.Bool)]  
        internal bool demo;  
        [MarshalAs(UnmanagedType.Bool)]  
        internal bool log;  

        /// <summary>
        /// Also part of the marshalled layout. Because it is pointer-sized, the layout differs
        /// between 32-bit and 64-bit processes.
        /// </summary>
        internal IntPtr hWnd = IntPtr.Zero;  
  
        // Public interface  
        public int Code  
        {  
            get  
            {  
                return code;  
            }  
        }  
        public string Message  
        {  
            get  
            {  
                return message;  
            }  
            set  
            {  
                message = value;  
            }  
        }  
  
        /// <summary>
        /// The casts do no range check, so a number with no enum member passes through unchanged in
        /// either direction.
        /// </summary>
        public Authorizer2Products AuthorizedProduct  
        {  
            get  
            {  
                return (Authorizer2Products)authorizedProduct;  
            }  
            set  
            {  
                authorizedProduct = (int)value;  
            }  
        }  
          
        public int EvaluationDaysLeft  
        {  
            get  
            {  
                return evaluationDaysLeft;  
            }  
        }  
        public int EvaluationDaysTotal  
        {  
            get  
            {  
                return evaluationDaysTotal;  
            }  
        }  
        public string ComputerID  
        {  
            get  
            {  
                return computerID;  
            }  
        }  
        public string ActivationCode  
        {  
            get  
            {  
                return activationCode;  
            }  
        }  
        public string Ticket  
        {  
            get  
            {  
                return ticket;  
            }  
        }  
    }  
    public class Authorizer2  
    {  
        internal static bool isDemo = false;  
        internal static bool isExpired = false;  
          
        /* DECLARATION OF UNMANAGED C++ FUNCTIONS */  
        [DllImport("acFilechk2.dll", CharSet = CharSet.Unicode)]  
        static extern private int GetComputerID([In, Out] acStatus status,  
                                                System.Text.StringBuilder computerID);  
        [DllImport("acFilechk2.dll", CharSet = CharSet.Unicode)]  
        static extern private int ActivateLicense([In, Out] acStatus status,  
                                                  String license,  
                                                  int product);  
        [DllImport("acFilechk2.dll", CharSet = CharSet.Unicode)]  
        static extern private int ReturnLicense([In, Out] acStatus status,  
                                                String license,  
                                                int product);  
        [DllImport("acFilechk2.dll", CharSet = CharSet.Unicode)]  
        static extern private int ValidateLicense([In, Out] acStatus status,  
                                                  int product);  
        /// <summary>
        /// This is the only import declared public; the others are callable only inside
        /// Authorizer2. The status is [In, Out] here too, so fields the library sets are visible to
        /// the caller afterwards.
        /// </summary>
        [DllImport("acFilechk2.dll", CharSet = CharSet.Unicode)]  
        static extern public int ShowLicenseDlg([In, Out] acStatus status,  
                                                int product,  
                                                String activationCode,  
                                                String computerID,  
                                                IntPtr hWndParent,  
                                                String printerName);  
  
        private Authorizer2()  
        {  
  
        }  
  
        // Public interface  
        public static bool IsDemo  
        {  
            get  
            {  
                return isDemo;  
            }  
        }  
        public static bool IsExpired  
        {  
            get  
            {  
                return isExpired;  
            }  
        }  
          
        /// <summary>
        /// log must be set before the call so the library sees it on entry. The int returned by
        /// ValidateLicense is not kept, so callers read the outcome from the returned status, for
        /// example its Code property.
        /// </summary>
        public static acStatus CheckAuthorization(Authorizer2Products product,  
                                                  bool log)  
        {  
            acStatus status = new acStatus();  
  
            status.log = log; 
            
            ValidateLicense(status, (int)product); 
            
            return status;  
        }
  
    }  
    /// <summary>
    /// The explicit values are the numbers sent to the library. Unlisted numbers such as 4 or 12
    /// are not named here.
    /// </summary>
    public enum Authorizer2Products  
    {  
        PDFCreator = 2,  
        PDFConverter = 3,  
        PDFSuite = 9,  
        PDFAnalyzer = 10,  
        EssentialAgenda = 11,  
        DOCXConverter = 13,  
        PDFImpress = 14,  
        Datatract = 15,  
    }  
}  
