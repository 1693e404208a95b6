using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Text;
using System.Net;

namespace PellaRio
{
    public class DigitalSigner
    {
        private string _SerialNo;
        private string _IPaddress;
        private short _ConnectionType;
        private short _FDateFolderBackup;
        private ushort _Port;
        private SIGNDEVICE _device;
        private SDHEADER sdHeader;
        private SDTIME sdTime;
        private SDVERSION sdVersion;
        private string ErrorString;
        private IntPtr _iTotalGrand;
        private IntPtr _iVatSummury1;
        private IntPtr _iVatSummury2;
        private IntPtr _iVatSummury3;
        private IntPtr _iVatSummury4;
        private IntPtr _iVatSummury5;
        public ValidationForm validForm;
        public string adminPass;
        public string zRepPass;
        public const ushort SDTYPE_SERIAL = 1;
        public const ushort SDTYPE_ETHERNET = 2;
        public const ushort SDTYPE_PROXY = 3;
        private SerialPort portToClaim;
        private bool _connStatus;
        private int _NumOfRetries;
        private int _RetryTimeOut;

        private XmlMethods.XmlSettings settings = new XmlMethods.XmlSettings();
        private string[] KeyTable = new string[] { "00000000000", "00000000000", "00000000000", "00000000000", "00000000000", "00000000000", "00000000000", "00000000000", "00000000000", "00000000000", "00000000000", "00000000000", "00000000000" };
        private string _WorkPath = "C:\\Cybetix\\ESD_OUT";
        private string _BackupPath = "C:\\Cybetix\\ESD_BACKUP";
        private string _AFM_Number = "000000000";
        private string _regCode = string.Empty;
        private string _regEthernetCode = string.Empty;
        private string _encrCode = string.Empty;

        // ************	External Interfaces	**************

        /// <summary>   Executes a command of the signing API. </summary>
        /// <returns>   A short value. </returns>
        [DllImport("CybetixFES.dll",CharSet = CharSet.Ansi)]
        public static extern Int16 FSL_Command( ref byte strBase,
            ref byte strCmd, ref byte strDevFile, ref byte strP1,
            ref byte strP2);


        /// <summary>   Initialize a signdevice for signing operations. 
        /// 
        /// <remarks>
        /// Call FSL_ReleaseDevice() when signing operation ends.  </remarks>
        /// </summary>
        /// <returns>   zero for success. </returns>
        /// 
        /// <param name="Dev">  A ref structure to SIGNDEVICE. </param>
        /// <param name="strBase">  A directory string ready for output files. </param>
        [DllImport("CybetixFES.dll")]
        public static extern Int16 FSL_SelectDevice( ref SIGNDEVICE Dev, Byte[] strBase);

        
        /// <summary>   Gets the serial number of the signing device. </summary>
        /// <returns>   zero for success </returns>
        /// <param name="Dev">      A ref structure of the type SIGNDEVICE. </param>
        /// <param name="serial">   A returned string buffer with the serial no of the 
        ///                         device. </param>
        [DllImport("CybetixFES.dll")]
        public static extern Int16 FSL_GetSerialNo( ref SIGNDEVICE Dev, Byte[] serial);

        
        /// <summary>   Signs a document using the signing device. </summary>
        /// <returns>   zero for success </returns>
        /// <param name="Dev">      A ref structure of the type SIGNDEVICE. </param>
        /// <param name="strInfile">    Full path file name of the document to sign.  </param>
        /// <param name="pbResult">     The result returned by the digital signer. </param>
        [DllImport("CybetixFES.dll", CharSet = CharSet.Ansi)]
        public static extern Int16 FSL_SignDocument( ref SIGNDEVICE Dev, Byte[] strInfile, Byte[] pbResult);


        /// <summary>   Issues the daily 'Z' report of the device. </summary>
        /// <returns>   zero for success </returns>
        /// <param name="Dev">      A ref structure of the type SIGNDEVICE. </param>
        [DllImport("CybetixFES.dll")]
        public static extern Int16 FSL_IssueZreport( ref SIGNDEVICE Dev);

        
        
        /// <summary>   Disables checking of the Z files for the 'Z' operation.   </summary>
        /// <param name="inn">  0 = enable Z check, 1 = disable Z check </param>
        [DllImport("CybetixFES.dll")]
        public static extern  void VB_FSL_DisableCheckZFiles(Int16 inn);


        /// <summary>   Shows a dialog with basic actions for device maintenance. </summary>
        /// <returns>   zero value for success. </returns>
        /// <param name="Dev">      A ref structure of the type SIGNDEVICE. </param>
        [DllImport("CybetixFES.dll",CharSet=CharSet.Ansi)]
        public static extern Int16 FSL_PopupControl( ref SIGNDEVICE Dev);
        

        /// <summary>   Releases the device. <br>
        /// <b>Must be called when releasing a device</b> 
        /// </summary>
        /// <returns>   zero for success </returns> 
        /// <param name="Dev">      A ref structure of the type SIGNDEVICE. </param>
        [DllImport("CybetixFES.dll")]
        public static extern Int16 FSL_ReleaseDevice(ref SIGNDEVICE Dev );


        /// <summary>   Translates an error code to a detailed string message.  </summary>
        /// <param name="iRet">             An error code. </param>
        /// <param name="strDescription">   String description buffer. </param>
        /// <param name="len">              Length of buffer. </param>
        [DllImport("CybetixFES.dll")]
        public static extern void  FSL_ErrorToString( Int16 iRet,  Byte[] strDescription, Int32 len);

        
        /// <summary>   Downloads the time information of the device. </summary>
        /// <returns>   zero for success </returns>
        /// <param name="Dev">      A ref structure of the type SIGNDEVICE. </param>
        /// <param name="pbResult">    Returned SDTIME. </param>
        [DllImport("CybetixFES.dll")]
        public static extern Int16 FSL_GetTime( ref SIGNDEVICE Dev,  ref Byte pbResult);


        /// <summary>   Downloads the device status. </summary>
        /// <returns>   zero on success </returns>
        /// <param name="Dev">      A ref structure of the type SIGNDEVICE. </param>
        /// <param name="pbResult">    Returned status buffer. </param>
        [DllImport("CybetixFES.dll")]
        public static extern  Int16 FSL_GetStat( ref SIGNDEVICE Dev, Byte[] pbResult);

        [DllImport("CybetixFES.dll", EntryPoint = "VB_FSL_GetStat")]
        public static extern Int16 VB_FSL_GetStat(ref SIGNDEVICE Dev, ref string pbResult);

        /// <summary>   Sets the progress handler function for the API. </summary>
        /// <param name="fEnable">      0 for disabling, 1 for enabling. </param>
        /// <param name="fnProgress">   Function pointer. </param>
        [DllImport("CybetixFES.dll")]
        public static extern void FSL_SetProgress(Int32 fEnable, IntPtr fnProgress);


        /// <summary>   Sets the user interface (UI) handler functions for the API. </summary>
        /// <param name="fnAbortRetry"> Function pointer that handles Abort/Retry errors. </param>
        /// <param name="fnError">      Function pointer to the error handling function. </param>
        /// <param name="fnWarning">    Function pointer to the warning handling function. </param>
        [DllImport("CybetixFES.dll")]
        public static extern void FSL_SetUI( IntPtr fnAbortRetry, IntPtr fnError, IntPtr fnWarning);

     
        /// <summary>   Sets the debug handler function for the API. </summary>
        /// <param name="fnDebug">          Function pointer. </param>
        /// <param name="strLogFilename">   A debug filename string. </param>
        /// <param name="fDebugEnable">     false for disabling, true for enabling. </param>
        [DllImport("CybetixFES.dll")]
        public static extern unsafe void FSL_SetDebug(IntPtr fnDebug, byte* strLogFilename, bool fDebugEnable);


        /// <summary>   Sets backup path for the API to put signed documents.  </summary>
        /// <param name="strBackup"> Pointer to a string with the full backup path. </param>
        [DllImport("CybetixFES.dll")]
        public static extern unsafe void FSL_SetBackup( byte* strBackup);
   

        /// <summary>   Discovers and returns a list of detected connected devices. </summary>
        /// <returns>   zero for success. </returns>
        /// <param name="iType">        Type of detection (1 for serial ports, 2 for ethernet). </param>
        /// <param name="pDetectedList">A caller created array of SCANDEVINFO structures.</param>
        /// <param name="dwCount">      The number of detected list items on return. </param>
        /// <param name="dwMax">        Maximum list items of pDetectedList to return.</param>
        [DllImport("CybetixFES.dll")]
        public static extern Int16 FSL_Discover(Int16 iType, [In, Out] SCANDEVINFO[] pDetectedList,
            ref UInt32 dwCount, UInt32 dwMax);
 

        /// <summary>   Sends a request to a proxy server to communicate with a device. </summary>
        /// <returns>   zero for success. </returns>
        /// <param name="dwServerIp">   IP of the proxy server as an <b>UINT32</b>.</param>
        /// <param name="dwPort">       Port of the proxy server as a <b>UINT16</b>. </param>
        /// <param name="strSerialNo">  Serial number of the target device. </param>
        /// <param name="strCmd">       The command to execute. </param>
        /// <param name="bData">        Request data for the device. </param>
        /// <param name="dwLen">        Request buffer length. </param>
        /// <param name="bResult">      Result from the device. </param>
        [DllImport("CybetixFES.dll")]
        public static extern Int16 FSL_ProxyRequest(UInt32 dwServerIp, UInt16 dwPort,
            ref Byte strSerialNo, ref Byte strCmd, ref Byte bData, UInt32 dwLen,
            ref Byte bResult);
        
        
        /// <summary>   Checks to see if a proxy server is up and running. </summary>
        /// <param name="dwServerIp">   UInt32, IP of the proxy server</param>
        /// <param name="dwPort">       UInt16, Port of the proxy server.</param>
        [DllImport("CybetixFES.dll")]
        public static extern Int16 FSL_IsProxyUp(UInt32 dwServerIp, UInt16 dwPort);
        

        /// <summary>   Configures the device for printing totals. </summary>
        /// <returns>   zero for success. </returns>
        /// <param name="Dev">          A ref structure of the type SIGNDEVICE. </param>
        /// <param name="docType">      Specifies the type of the signing document. </param>
        /// <param name="sVatTotals">   A pointer to an array of totals strings.</param>
        [DllImport("CybetixFES.dll")]
        public static extern unsafe Int16 FSL_SetTotals( ref SIGNDEVICE Dev, Byte docType, Byte** sVatTotals);
    

        /// <summary>   Sets the backup parameter that controls whether date folders are used. </summary>
        /// <param name="vv">   0 do not use folder with date, 1 use date folders</param>
        [DllImport("CybetixFES.dll")]
        public static extern void VB_FSL_DateFolderType(Int16 vv);
        
        /// <summary>   Converts a dotted IP address to a UInt32. </summary>
        /// <param name="ip">   String IP address</param>  
        [DllImport("ws2_32.dll")]
        public static extern UInt32 inet_addr(char[] ip);

        [DllImport("CybetixFES.dll", EntryPoint = "VB_FSL_GetDeviceInfo")]
        public static extern Int16 VB_FSL_GetDeviceInfo(ref SIGNDEVICE ctlDev, ref SDHEADER Header, ref SDTIME DateTime, ref SDVERSION Version);


        [DllImport("CybetixFES.dll", EntryPoint = "VB_FSL_SetDeviceHeader")]
        public static extern Int16 VB_FSL_SetDeviceHeader(ref SIGNDEVICE ctlDev, ref SDHEADER Header);

        /// <summary>
        /// Sets the date and time of the device using the host computer.
        /// </summary>
        /// <param name="ctlDev"></param>
        /// <returns></returns>
        [DllImport("CybetixFES.dll", EntryPoint = "FSL_SetTime")]
        public static extern Int16 FSL_SetTime(ref SIGNDEVICE ctlDev);

        /// <summary>
        /// Sets the number of retries and retry interval for reconnection.
        /// </summary>
        /// <param name="numOfRetries">Defines the number of retries in case of failure (no reply).</param>
        /// <param name="retryTimeOut">Defines the time interval between retries, in milliseconds (msec).</param>
        [DllImport("CybetixFES.dll", EntryPoint = "FSL_SetAdvancedParameters")]
        public static extern void FSL_SetAdvancedParameters(Int32 numOfRetries, Int32 retryTimeOut);

        /// <summary>
        /// Sets the language.
        /// </summary>
        /// <param name="ln">0 the language will be english, 1 the language will be greek</param>
        [DllImport("CybetixFES.dll", EntryPoint = "FSL_SetLanguage")]
        public static extern Int16 FSL_SetLanguage(Int32 ln);

        /// <summary>
        /// Reloads z reports
        /// </summary>
        /// 
        [DllImport("CybetixFES.dll", EntryPoint = "FSL_ReloadZreports")]
        public static extern Int16 FSL_ReloadZreports(ref SIGNDEVICE Dev, Byte[] extraZDir);

        /// <summary>
        /// Returns the path of the folder where the API stored the previously signed invoice. 
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        [DllImport("CybetixFES.dll", EntryPoint = "FSL_GetReturnedFilePath")]
        public static extern Int16 FSL_GetReturnedFilePath(Byte[] path);

        
        /// <summary>
        /// Signs a document with a defined document type.
        /// </summary>
        /// <param name="Dev"></param>
        /// <param name="strInfile">full path to the file which will be signed</param>
        /// <param name="pbResult">Where the function stores the result of the signing.</param>
        /// <param name="docTypeId">The Id of the document type which is going to be signed</param>
        /// <param name="isCopy">Indicates whether or not the document is going to be signed as Copy, 0-It is not a copy, 1-It is a copy</param>
        /// <param name="docProfileId">The document profile id.</param>
        /// <returns></returns>
        [DllImport("CybetixFES.dll", EntryPoint = "FSL_SignDocumentE")]
        public static extern Int16 FSL_SignDocumentE(ref SIGNDEVICE Dev, Byte[] strInfile, Byte[] pbResult,Int16 docTypeId, Int32 isCopy, Int16 docProfileId);

        /// <summary>
        /// Returns the last found E line of the last signed file.
        /// </summary>
        /// <param name="strELine"></param>
        [DllImport("CybetixFES.dll", EntryPoint = "FSL_GetLastFoundELine")]
        public static extern void FSL_GetLastFoundELine(Byte[] strELine);

        [DllImport("CybetixFES.dll", EntryPoint = "FSL_IssueZreportE")]
        public static extern Int16 FSL_IssueZreportE(ref SIGNDEVICE Dev, Byte[] strZDir, bool ignoreEmptyZ);


        [DllImport("CybetixFES.dll", EntryPoint = "ResetConfigs")]
        public static extern void ResetConfigs();


        public DigitalSigner(object parentWin)
        {
            validForm = new ValidationForm();
            int language = 0;
            if (settings.LangCulture == "el")
            {
                language = 1;
            }
            FSL_SetLanguage(language);
        }

        /// <summary>
        /// Stores the codes in Devices\&lt;serial&gt;_ac.txt, with the licence code on line 1 and
        /// the encryption key on line 2. Does nothing for an empty code, and swallows all I/O
        /// errors.
        /// </summary>
        internal static void SaveCodeToDisk(string deviceSN, string code, string encrKey)
        {
            try
            {
                if (string.IsNullOrEmpty(code))
                {
                    return;
                }
                string devicesDir = Path.Combine(Application.StartupPath, "Devices");
                if (!Directory.Exists(devicesDir))
                {
                    Directory.CreateDirectory(devicesDir);
                }
                string codeFile = Path.Combine(devicesDir, deviceSN + "_ac.txt");
                if (File.Exists(codeFile))
                {
                    string[] lines = File.ReadAllLines(codeFile);
                    // Only the first two lines are replaced, so any further lines are kept.
                    if (lines.Length > 1)
                    {
                        lines[0] = code;
                        lines[1] = encrKey;
                    }
                    else
                    {
                        // A one-line file has its single entry replaced by both values joined with
                        // "\n". It is then written as lines, so it reads back as code, key and an
                        // empty line.
                        lines[0] = code + "\n" + encrKey + "\n";
                    }
                    File.WriteAllLines(codeFile, lines);
                }
                else
                {
                    File.WriteAllText(codeFile, code + "\n" + encrKey + "\n");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads line 1 for the licence code or line 2 for the encryption key. Returns empty when
        /// the file, the line or the read is missing or fails.
        /// </summary>
        internal static string GetCodeFromDisk(string deviceSN, bool encryption)
        {
            try
            {
                string codeFile = Path.Combine(Path.Combine(Application.StartupPath, "Devices"), deviceSN + "_ac.txt");
                if (File.Exists(codeFile))
                {
                    string[] lines = File.ReadAllLines(codeFile);
                    if (!encryption)
                    {
                        return lines[0];
                    }
                    if (lines.Length > 1)
                    {
                        return lines[1];
                    }
                }
                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Resets the process current directory to the application folder before releasing, so
        /// later relative paths resolve against it.
        /// </summary>
        public static short FSL_ReleaseDeviceEx(ref SIGNDEVICE Dev)
        {
            Directory.SetCurrentDirectory(Application.StartupPath);
            return FSL_ReleaseDevice(ref Dev);
        }

        /// <summary>
        /// Copies the connection settings into _device. Type 1 uses the COM port number; types 2
        /// and 3 use IPaddress, NUL-terminated, converted by inet_addr. Other values leave Conn.iType unset.
        /// </summary>
        private void SelectDevice()
        {
            switch (ConnectionType)
            {
                case 1:
                    _device.Conn.iType = 1;
                    _device.Conn.wPort = Port;
                    break;
                case 2:
                    _device.Conn.iType = 2;
                    _device.Conn.dwIp = inet_addr((IPaddress + "\0").ToCharArray());
                    break;
                case 3:
                    _device.Conn.iType = 3;
                    _device.Conn.dwIp = inet_addr((IPaddress + "\0").ToCharArray());
                    break;
            }
            // The serial buffer is 12 bytes, matching the native SizeConst, and starts zeroed. A
            // shorter serial keeps a NUL terminator. A serial longer than 12 characters makes
            // Marshal.Copy throw.
            _device.strSerialNo = new byte[12];
            IntPtr serialPtr = Marshal.StringToCoTaskMemAnsi(SerialNo);
            Marshal.Copy(serialPtr, _device.strSerialNo, 0, SerialNo.Length);
            Marshal.FreeCoTaskMem(serialPtr);
            // The work directory buffer is 2048 bytes, matching the native field. Unused bytes
            // stay zero and terminate the string.
            _device.strWorkDir = new byte[2048];
            IntPtr workDirPtr = Marshal.StringToCoTaskMemAnsi(WorkPath);
            Marshal.Copy(workDirPtr, _device.strWorkDir, 0, WorkPath.Length);
            Marshal.FreeCoTaskMem(workDirPtr);
        }

        /// <summary>
        /// When this class holds the COM port open, it closes it so the DLL can open the same port.
        /// It returns the previous claim state so ReleaseSelectedDevice can restore it.
        /// </summary>
        private bool SuspendPortClaim()
        {
            bool claimPort = ClaimPort;
            if (ConnectionType == SDTYPE_SERIAL && claimPort)
            {
                ClaimPort = false;
            }
            return claimPort;
        }

        /// <summary>
        /// Always call after FSL_SelectDevice, on both success and failure paths, so the device is
        /// released and the port claim is restored.
        /// </summary>
        private void ReleaseSelectedDevice(bool claimPort)
        {
            FSL_ReleaseDeviceEx(ref _device);
            if (claimPort != ClaimPort)
            {
                ClaimPort = claimPort;
            }
        }

        /// <summary>
        /// The description is read into a fixed 128-byte buffer. The string keeps any trailing NUL
        /// bytes, because it is not trimmed.
        /// </summary>
        private void LoadErrorString(short errorCode)
        {
            byte[] buffer = new byte[128];
            FSL_ErrorToString(errorCode, buffer, buffer.Length);
            ErrorString = Encoding.Default.GetString(buffer);
        }

        /// <summary>
        /// Shared by every retry loop. Retry runs the whole select/validate/operate sequence again
        /// from the start.
        /// </summary>
        private bool AskRetry()
        {
            return MessageBox.Show(ErrorString, "ESD " + SerialNo + " error", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry;
        }

        /// <summary>
        /// Loops until the licence is accepted or the dialog is cancelled. This overload re-checks
        /// the stored regCode after each OK, not the values entered in the dialog.
        /// </summary>
        private bool ValidateSerial(string serial, string ethernetRegCode)
        {
            validForm.SerialNo = serial;
            while (true)
            {
                bool willEnableE = false;
                string noESerial = string.Empty;
                if (CheckIfSerialIsValid(serial, regCode, ref willEnableE, ref noESerial, _ConnectionType, ethernetRegCode))
                {
                    return true;
                }
                if (validForm.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Needs at least six strings: the grand total, then five VAT summaries. Earlier buffers
        /// are freed first, so repeated calls do not pile up unmanaged memory.
        /// </summary>
        public void SetTotals(string strDocumentType, string[] sTotals)
        {
            ReleaseTotals();
            _iTotalGrand = Marshal.StringToCoTaskMemAnsi(sTotals[0]);
            _iVatSummury1 = Marshal.StringToCoTaskMemAnsi(sTotals[1]);
            _iVatSummury2 = Marshal.StringToCoTaskMemAnsi(sTotals[2]);
            _iVatSummury3 = Marshal.StringToCoTaskMemAnsi(sTotals[3]);
            _iVatSummury4 = Marshal.StringToCoTaskMemAnsi(sTotals[4]);
            _iVatSummury5 = Marshal.StringToCoTaskMemAnsi(sTotals[5]);
        }

        private void ReleaseTotals()
        {
            SafeDelete(ref _iTotalGrand);
            SafeDelete(ref _iVatSummury1);
            SafeDelete(ref _iVatSummury2);
            SafeDelete(ref _iVatSummury3);
            SafeDelete(ref _iVatSummury4);
            SafeDelete(ref _iVatSummury5);
        }

        /// <summary>
        /// Zeroing the pointer after freeing means a second release cannot free the same block
        /// twice.
        /// </summary>
        private void SafeDelete(ref IntPtr pointer)
        {
            if (pointer != IntPtr.Zero)
            {
                Marshal.FreeCoTaskMem(pointer);
                pointer = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Both paths must be non-empty. A missing folder is created only if the user agrees, and
        /// declining stops the operation.
        /// </summary>
        public bool CheckWorkAndBkpPaths()
        {
            if (string.IsNullOrEmpty(WorkPath) || string.IsNullOrEmpty(BackupPath))
            {
                MessageBox.Show("You did not specify Work/Backup Paths. Cannot continue!", "eSignex", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!Directory.Exists(WorkPath))
            {
                if (MessageBox.Show("The specified folder does not exists:\r\n" + WorkPath + "\r\nDo you want to create it automatically?", "eSignex", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Directory.CreateDirectory(WorkPath);
                }
                else
                {
                    return false;
                }
            }
            if (!Directory.Exists(BackupPath))
            {
                if (MessageBox.Show("The specified folder does not exists:\r\n" + BackupPath + "\r\nDo you want to create it automatically?", "eSignex", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Directory.CreateDirectory(BackupPath);
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Left-pads the binary text to 8 characters; for example, 5 gives "00000101". Values above
        /// 255 come back longer than 8, and a negative input gives its 32 bits.
        /// </summary>
        public static string ConvertToBits(int i)
        {
            string bits = Convert.ToString(i, 2);
            int length = bits.Length;
            if (length >= 8)
            {
                return bits;
            }
            return new string('0', 8 - length) + bits;
        }

        /// <summary>
        /// Issues the daily Z report after the user confirms. Returns 0 on success or when the user
        /// declines, -1 when paths are missing or an unexpected error stops it, and 6 when the
        /// licence is refused. Otherwise it returns the DLL error code.
        /// </summary>
        [Obfuscation(Feature = "renaming")]
        public short PrintZReport(DeviceConfig deviceConfig)
        {
            try
            {
                if (MessageBox.Show("Continue with 'Z' report?", deviceConfig.deviceSN, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return 0;
                }
                // Must run before CheckWorkAndBkpPaths, because it sets the WorkPath and
                // BackupPath being checked.
                LoadDeviceConfig(deviceConfig);
                if (!CheckWorkAndBkpPaths())
                {
                    return -1;
                }
                short result;
                do
                {
                    // _device is rebuilt on every retry. FSL_SelectDevice fills the serial and
                    // summary that are read below.
                    SelectDevice();
                    bool claimPort = SuspendPortClaim();
                    result = FSL_SelectDevice(ref _device, Encoding.Default.GetBytes(WorkPath));
                    if (result == 0)
                    {
                        // The status call is made before validation. Its result and buffer are not
                        // used here.
                        byte[] status = new byte[104];
                        FSL_GetStat(ref _device, status);
                        // Proxy connections (type 3) skip the licence check. A refused licence is
                        // reported as 6, which is ERR_INVALIDDEVICEID.
                        if (ConnectionType != 3 && !ValidateSerial(Encoding.Default.GetString(_device.strSerialNo), deviceConfig.deviceEthernetLicenseKey))
                        {
                            result = 6;
                        }
                        else
                        {
                            settings = new XmlMethods.XmlSettings();
                            // With no signatures today, the empty Z is issued only after a second
                            // confirmation, and then with ignoreEmptyZ true. If the user says no,
                            // result stays 0 and the method returns 0 without issuing.
                            if (_device.Summ.wDailyCount == 0)
                            {
                                if (MessageBox.Show("daily signatures are zero\ncontinue with Z report?", "Z is empty", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    result = FSL_IssueZreportE(ref _device, new byte[0], true);
                                }
                            }
                            else
                            {
                                result = FSL_IssueZreportE(ref _device, new byte[0], false);
                            }
                            if (result == 0)
                            {
                                ReleaseSelectedDevice(claimPort);
                                return 0;
                            }
                        }
                    }
                    // Release happens before the message box, so the port is free while the user
                    // decides.
                    LoadErrorString(result);
                    ReleaseSelectedDevice(claimPort);
                    // These codes end the method without offering a retry. Any other error goes to
                    // AskRetry.
                    switch (result)
                    {
                        case -50:
                            MessageBox.Show(ErrorString, "BeltaTo Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return result;
                        case -49:
                            MessageBox.Show(ErrorString, "BeltaTo Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return result;
                        case -30:
                            MessageBox.Show(ErrorString, "AADE Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return result;
                        case 48:
                        case 49:
                            return result;
                    }
                } while (AskRetry());
                return result;
            }
            catch (Exception ex)
            {
                Logger.Logger.Log(ex);
                MessageBox.Show(string.Format("Unexpected error in CybetixFES module.\r\nDetails:\r\n{0}", ex.Message), "CybetixFES - eSignex-A", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }

        /// <summary>
        /// Same select/validate/retry sequence as PrintZReport, but reloads Z reports.
        /// ExtraZDirPath is passed as null when it is empty.
        /// </summary>
        public short ReloadZReports(DeviceConfig deviceConfig)
        {
            try
            {
                LoadDeviceConfig(deviceConfig);
                if (!CheckWorkAndBkpPaths())
                {
                    return -1;
                }
                short result;
                do
                {
                    SelectDevice();
                    bool claimPort = SuspendPortClaim();
                    result = FSL_SelectDevice(ref _device, Encoding.Default.GetBytes(WorkPath));
                    if (result == 0)
                    {
                        byte[] status = new byte[104];
                        FSL_GetStat(ref _device, status);
                        if (ConnectionType != 3 && !ValidateSerial(Encoding.Default.GetString(_device.strSerialNo), deviceConfig.deviceEthernetLicenseKey))
                        {
                            result = 6;
                        }
                        else
                        {
                            result = FSL_ReloadZreports(ref _device, ExtraZDirPathBytes);
                            if (result == 0)
                            {
                                ReleaseSelectedDevice(claimPort);
                                return 0;
                            }
                        }
                    }
                    LoadErrorString(result);
                    ReleaseSelectedDevice(claimPort);
                } while (AskRetry());
                return result;
            }
            catch (Exception ex)
            {
                Logger.Logger.Log(ex);
                MessageBox.Show(string.Format("Unexpected error in CybetixFES module.\r\nDetails:\r\n{0}", ex.Message), "CybetixFES - eSignex-A", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }

        /// <summary>
        /// Opens the DLL maintenance dialog. It uses the current fields without calling
        /// LoadDeviceConfig, so a device must already be loaded.
        /// </summary>
        public short SetHeader()
        {
            short result;
            do
            {
                SelectDevice();
                bool claimPort = SuspendPortClaim();
                result = FSL_SelectDevice(ref _device, Encoding.Default.GetBytes(WorkPath));
                if (result == 0)
                {
                    if (ConnectionType != 3 && !ValidateSerial(Encoding.Default.GetString(_device.strSerialNo), regEthernetCode))
                    {
                        result = 6;
                    }
                    else
                    {
                        result = FSL_PopupControl(ref _device);
                        if (result == 0)
                        {
                            ReleaseSelectedDevice(claimPort);
                            return 0;
                        }
                    }
                }
                LoadErrorString(result);
                ReleaseSelectedDevice(claimPort);
            } while (AskRetry());
            return result;
        }

        /// <summary>
        /// Scans Ethernet first, then serial ports, with room for 10 devices each. Slots with a
        /// zero dwPort are treated as empty, and the returned count is not used.
        /// </summary>
        public List<DeviceConfig> ScanDevices()
        {
            List<DeviceConfig> devices = new List<DeviceConfig>();
            SCANDEVINFO[] detected = new SCANDEVINFO[10];
            uint count = 0;
            FSL_Discover(2, detected, ref count, 10);
            foreach (SCANDEVINFO info in detected)
            {
                if (info.dwPort != 0)
                {
                    DeviceConfig config = new DeviceConfig();
                    config.IsNull = false;
                    // Serial bytes are trimmed of trailing NULs from the fixed 12-byte field.
                    config.deviceSN = Encoding.Default.GetString(info.strSerialNo).TrimEnd('\0');
                    config.iConnectionType = 2;
                    // For Ethernet results, dwPort carries the device IP as a UInt32 in the same
                    // byte order as inet_addr, and it is converted back to dotted text.
                    config.strIPAdrress = num2ip(info.dwPort);
                    config.NumOfRetries = 0;
                    config.RetryTimeOut = 0;
                    devices.Add(config);
                }
            }
            detected = new SCANDEVINFO[10];
            count = 0;
            FSL_Discover(1, detected, ref count, 10);
            foreach (SCANDEVINFO info in detected)
            {
                if (info.dwPort != 0)
                {
                    DeviceConfig config = new DeviceConfig();
                    config.IsNull = false;
                    config.deviceSN = Encoding.Default.GetString(info.strSerialNo).TrimEnd('\0');
                    config.iConnectionType = 1;
                    // For serial results, dwPort is the COM port number.
                    config.iPort = (ushort)info.dwPort;
                    config.NumOfRetries = 0;
                    config.RetryTimeOut = 0;
                    devices.Add(config);
                }
            }
            return devices;
        }

        /// <summary>
        /// Converts an inet_addr-style UInt32 back to dotted text. Returns "failed" if IPAddress
        /// rejects the value.
        /// </summary>
        public string num2ip(uint num)
        {
            try
            {
                return new IPAddress(num).ToString();
            }
            catch (Exception)
            {
                return "failed";
            }
        }

        /// <summary>
        /// Same demo rule as in CheckIfSerialIsValid: "77", "88" or "99" at characters 4 and 5.
        /// Null or short serials are not demo.
        /// </summary>
        private static bool IsDemo(string serial)
        {
            if (serial == null || serial.Length < 5)
            {
                return false;
            }
            if (serial[3] == '7' && serial[4] == '7')
            {
                return true;
            }
            if (serial[3] == '8' && serial[4] == '8')
            {
                return true;
            }
            if (serial[3] == '9' && serial[4] == '9')
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces EthernetRegCode with its decrypted text. Returns false when decryption throws
        /// or yields an empty string. The caller's string is changed only on success.
        /// </summary>
        protected static bool CheckIfDeviceIsEthernetAllowed(ref string EthernetRegCode)
        {
            try
            {
                EthernetRegCode = EncryptEngine.DecryptCipherTextToPlainText(EthernetRegCode);
                if (string.IsNullOrEmpty(EthernetRegCode))
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the serial's licence is accepted. The serial must have at least 11
        /// characters, and only the first 11 are used. Characters 4 and 5 equal to "77", "88" or
        /// "99" are accepted at once with willEnableE set. For Ethernet, the decrypted
        /// EthernetRegCode must equal strRegCode before the prefix is checked. Characters 4 to 11
        /// must be digits, because Encrypt parses each one with Convert.ToInt32 and throws on
        /// anything else.
        /// </summary>
        [Obfuscation(Feature = "renaming", ApplyToMembers = false)]
        public static bool CheckIfSerialIsValid(string serial, string strRegCode, ref bool willEnableE, ref string NoESerial, short ConnectionType, string EthernetRegCode)
        {
            // Shorter serials are rejected here, before Substring(0, 3) and digits[1] below could
            // throw on them.
            if (serial.Length >= 11)
            {
                serial = serial.Substring(0, 11);
            }
            else
            {
                return false;
            }
            char[] greekLetters = new char[] { 'Α', 'Ε', 'Χ', 'Υ', 'Ζ', 'Ρ', 'Τ', 'Β', 'Ν', 'Η', 'Ο', 'Κ' };
            char[] latinLetters = new char[] { 'A', 'E', 'X', 'Y', 'Z', 'P', 'T', 'B', 'N', 'H', 'O', 'K' };
            char[] prefixChars = serial.Substring(0, 3).ToCharArray();
            string digits = serial.Substring(3, serial.Length - 3);
            if (digits[0] == '7' && digits[1] == '7')
            {
                willEnableE = true;
                return true;
            }
            if (digits[0] == '8' && digits[1] == '8')
            {
                willEnableE = true;
                return true;
            }
            if (digits[0] == '9' && digits[1] == '9')
            {
                willEnableE = true;
                return true;
            }
            // Ethernet needs a second key: EthernetRegCode must decrypt to a non-empty string
            // equal to strRegCode. If decryption fails, a message is shown only when a
            // serial-style code was supplied.
            if (ConnectionType == 2)
            {
                string ethernetCode = EthernetRegCode;
                if (CheckIfDeviceIsEthernetAllowed(ref ethernetCode))
                {
                    if (ethernetCode != strRegCode)
                    {
                        return false;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(strRegCode))
                    {
                        MessageBox.Show("Make Sure That You Are Using An Ethernet And Not Serial Key", "Key Provided Is Not Correct", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return false;
                }
            }
            // Greek capitals that look like Latin ones are mapped to the Latin letter, so a prefix
            // typed with Greek letters matches the same case label. For example, Greek "ΕΧΖ"
            // becomes "EXZ".
            for (int k = 0; k < prefixChars.Length; k++)
            {
                for (int g = 0; g < greekLetters.Length; g++)
                {
                    if (prefixChars[k] == greekLetters[g])
                    {
                        prefixChars[k] = latinLetters[g];
                    }
                }
            }
            string prefix = new string(prefixChars);
            // These five prefixes are accepted without comparing any code.
            if (prefix == "COS" || prefix == "PRK" || prefix == "AWQ" || prefix == "SIE" || prefix == "SIK")
            {
                return true;
            }
            // Any prefix not listed below returns false. Several prefixes share one three-digit
            // vendor code.
            string vendorCode;
            switch (prefix)
            {
                case "NTH":
                case "EKY":
                case "EXY":
                case "FFY":
                    vendorCode = "610";
                    break;
                case "EXZ":
                    vendorCode = "112";
                    break;
                case "EYB":
                    vendorCode = "111";
                    break;
                case "EZY":
                    vendorCode = "983";
                    break;
                case "EPB":
                    vendorCode = "779";
                    break;
                case "EZP":
                    vendorCode = "879";
                    break;
                case "EPT":
                    vendorCode = "527";
                    break;
                case "EPZ":
                case "EZO":
                case "EZB":
                    vendorCode = "309";
                    break;
                case "EKI":
                    vendorCode = "888";
                    break;
                case "EYM":
                    vendorCode = "196";
                    break;
                case "EHP":
                    vendorCode = "901";
                    break;
                case "EKX":
                    vendorCode = "902";
                    break;
                case "EHI":
                    vendorCode = "903";
                    break;
                case "EPK":
                    vendorCode = "904";
                    break;
                case "XXX":
                    vendorCode = "110";
                    break;
                case "FFG":
                    vendorCode = "520";
                    break;
                default:
                    return false;
            }
            // Builds an 11-digit code from the vendor code and serial characters 4 to 11. Serial
            // "EXZ12345678" gives "112" + "12345678" = "11212345678".
            string code = vendorCode + digits.Substring(0, 8);
            string plainCode = Encrypt(code, false);
            string eCode = Encrypt(code, true);
            // NoESerial receives the plain code even when validation then fails.
            NoESerial = plainCode;
            if (plainCode == strRegCode)
            {
                willEnableE = false;
                return true;
            }
            if (eCode == strRegCode)
            {
                willEnableE = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Turns an all-digit code into a code one character longer. The digit sum mod 8 picks a
        /// row of keys (0 to 7, so rows 8 to 12 are never reached). Each digit is added to the
        /// matching key digit mod 10, working from the right, and the row index is appended. For
        /// "11212345678" the digit sum is 1+1+2+1+2+3+4+5+6+7+8 = 40, 40 % 8 = 0, so the result is
        /// 11 digits followed by "0".
        /// </summary>
        private static string Encrypt(string code, bool isE)
        {
            string[] keys = new string[] { "00000000000", "00000000000", "00000000000", "00000000000", "00000000000", "00000000000", "00000000000", "00000000000", "00000000000", "00000000000", "00000000000", "00000000000", "00000000000" };
            string result = "";
            int length = code.Length;
            int sum = 0;
            for (int k = 0; k < length; k++)
            {
                // Each character must be a decimal digit; Convert.ToInt32 throws otherwise.
                sum += Convert.ToInt32(new string(code[k], 1));
            }
            int keyIndex = sum % 8;
            for (int k = 0; k < length; k++)
            {
                // Key rows are indexed from their right end with the same offset as the code, so a
                // code must not be longer than a key row (11 characters).
                int digit = Convert.ToInt32(new string(code[length - 1 - k], 1)) + Convert.ToInt32(new string(keys[keyIndex][length - 1 - k], 1));
                // Each new digit is prepended, so the output keeps the input's digit order.
                result = (digit % 10).ToString()[0].ToString() + result;
            }
            // The last character records which key row was used.
            result += keyIndex.ToString()[0].ToString();
            return result;
        }

        /// <summary>
        /// Drops spaces and each part's leading zeros, which inet_addr reads as octal:
        /// "127.000.000.010" gives "127.0.0.10".
        /// </summary>
        private string FormatIP(string strIP)
        {
            return string.Join(".", Array.ConvertAll(strIP.Replace(" ", "").Split('.'), part => part.TrimStart('0').PadLeft(1, '0')));
        }

        /// <summary>
        /// True only while this class holds the COM port open. Setting true reopens the port on the
        /// current Port; setting false closes it.
        /// </summary>
        public bool ClaimPort
        {
            get
            {
                return portToClaim != null;
            }
            set
            {
                if (value)
                {
                    ReleaseSerialPort();
                    ClaimSerialPort(Port);
                    return;
                }
                ReleaseSerialPort();
            }
        }

        /// <summary>
        /// Opens the port at 19200 baud. On failure the error is shown and the field is cleared, so
        /// ClaimPort reads false.
        /// </summary>
        private void ClaimSerialPort(int port)
        {
            portToClaim = new SerialPort("COM" + port.ToString(), 19200);
            try
            {
                portToClaim.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                ReleaseSerialPort();
            }
        }

        private void ReleaseSerialPort()
        {
            if (portToClaim != null)
            {
                portToClaim.Close();
                portToClaim = null;
            }
        }

        public bool connStatus
        {
            get { return _connStatus; }
            set { _connStatus = value; }
        }

        /// <summary>
        /// Copies the six header rows out of sdHeader. sdHeader must already be filled by
        /// VB_FSL_GetDeviceInfo, because its arrays are null until marshaling fills them. Text
        /// keeps the trailing NULs of the 33-byte fields.
        /// </summary>
        private void ReadHeader(DeviceHeader header)
        {
            header.esmHeader_1_text = Encoding.Default.GetString(sdHeader.strText[0].headerText);
            header.esmHeader_1_style = sdHeader.wStyle[0];
            header.esmHeader_2_text = Encoding.Default.GetString(sdHeader.strText[1].headerText);
            header.esmHeader_2_style = sdHeader.wStyle[1];
            header.esmHeader_3_text = Encoding.Default.GetString(sdHeader.strText[2].headerText);
            header.esmHeader_3_style = sdHeader.wStyle[2];
            header.esmHeader_4_text = Encoding.Default.GetString(sdHeader.strText[3].headerText);
            header.esmHeader_4_style = sdHeader.wStyle[3];
            header.esmHeader_5_text = Encoding.Default.GetString(sdHeader.strText[4].headerText);
            header.esmHeader_5_style = sdHeader.wStyle[4];
            header.esmHeader_6_text = Encoding.Default.GetString(sdHeader.strText[5].headerText);
            header.esmHeader_6_style = sdHeader.wStyle[5];
        }

        /// <summary>
        /// Returns 0 on success, including for proxy devices, which only get "PROXY" as the serial.
        /// Returns 1 when reading or licence validation fails.
        /// </summary>
        public int GetDeviceInfo(DeviceConfig deviceConfig, ref DeviceInfo deviceInfo)
        {
            LoadDeviceConfig(deviceConfig);
            SelectDevice();
            bool claimPort = SuspendPortClaim();
            if (ConnectionType != 3)
            {
                // Reads header, time and version in one call. Code 6 means the serial was not
                // found.
                short result = VB_FSL_GetDeviceInfo(ref _device, ref sdHeader, ref sdTime, ref sdVersion);
                if (result == 6)
                {
                    MessageBox.Show("The device with S/N: " + SerialNo + " was not found!", "eSignex", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                string serial = string.Empty;
                if (result == 0)
                {
                    serial = Encoding.Default.GetString(_device.strSerialNo).TrimEnd('\0');
                    // A serial made only of asterisks stands for an unknown serial and is replaced
                    // by the one the device reports.
                    if (SerialNo == "***********")
                    {
                        SerialNo = serial;
                    }
                    validForm.SerialNo = serial;
                    while (true)
                    {
                        bool willEnableE = false;
                        string noESerial = string.Empty;
                        if (CheckIfSerialIsValid(serial, regCode, ref willEnableE, ref noESerial, _ConnectionType, deviceConfig.deviceEthernetLicenseKey))
                        {
                            break;
                        }
                        if (validForm.ShowDialog() != DialogResult.OK)
                        {
                            result = 6;
                            break;
                        }
                        // Unlike ValidateSerial, this loop takes the codes typed into the dialog.
                        // The Ethernet code wins over the serial code when both are given.
                        regCode = validForm.RegistrationCode;
                        encrCode = validForm.EncryptionCode;
                        regEthernetCode = validForm.EthernetRegistrationCode;
                        if (!string.IsNullOrEmpty(validForm.EthernetRegistrationCode))
                        {
                            deviceConfig.deviceLicenseKey = validForm.EthernetRegistrationCode;
                        }
                        else
                        {
                            deviceConfig.deviceLicenseKey = validForm.RegistrationCode;
                        }
                    }
                }
                if (result != 0)
                {
                    LoadErrorString(result);
                    ReleaseSelectedDevice(claimPort);
                    return 1;
                }
                // A demo device without an encryption code gets fixed placeholder codes in both
                // the fields and the dialog.
                if (IsDemo(serial) && string.IsNullOrEmpty(encrCode))
                {
                    regCode = validForm.RegistrationCode = "999999999999";
                    encrCode = validForm.EncryptionCode = "_DEMO_";
                }
                deviceInfo.esmManufacturer = Encoding.Default.GetString(sdVersion.strVendor).TrimEnd('\0');
                deviceInfo.esmType = Encoding.Default.GetString(sdVersion.strModel).TrimEnd('\0');
                deviceInfo.esmSerialNum = Encoding.Default.GetString(_device.strSerialNo).TrimEnd('\0');
                deviceInfo.esmVersion = Encoding.Default.GetString(sdVersion.strVersion).TrimEnd('\0');
                deviceInfo.esmFirmware = Encoding.Default.GetString(sdVersion.strFirmware).TrimEnd('\0');
                deviceInfo.esmDailySigns = _device.Summ.wDailyCount.ToString();
                // The daily total is used plus remaining signatures; for example, 120 used and 880
                // free gives "1000".
                deviceInfo.esmDailySignsAll = (_device.Summ.wDailyCount + _device.Summ.wDailyFree).ToString();
                deviceInfo.esmZclosures = _device.Summ.wLastClosure.ToString();
                // The maximum closure count is fixed here, not read from the device.
                deviceInfo.esmZclosuresAll = "1850";
                deviceInfo.esmTitleRecs = sdHeader.wUsed.ToString();
                deviceInfo.esmTitleRecsAll = (sdHeader.wUsed + sdHeader.wFree).ToString();
                deviceInfo.esmTotalSigns = _device.Summ.dwProgressiveCount.ToString();
                // The device year is two digits and is offset from 2000. Date {15,3,24} with time
                // {9,5} gives "15/03/2024 - 09:05". Seconds are dropped.
                deviceInfo.esmDayTime = sdTime.bDate[0].ToString("d2") + "/" + sdTime.bDate[1].ToString("d2") + "/" + (2000 + sdTime.bDate[2]).ToString("d4") + " - " + sdTime.bTime[0].ToString("d2") + ":" + sdTime.bTime[1].ToString("d2");
                // A header read failure is shown to the user but does not fail the whole call.
                try
                {
                    ReadHeader(deviceInfo.esmHeader);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "header error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                deviceInfo.esmSerialNum = "PROXY";
            }
            ReleaseSelectedDevice(claimPort);
            return 0;
        }

        /// <summary>
        /// Resets _device and copies every per-device setting. Setting ClaimPort here opens or
        /// closes the COM port at once, and setting BackupPath passes the path to the DLL.
        /// </summary>
        public void LoadDeviceConfig(DeviceConfig deviceConfig)
        {
            _device = default(SIGNDEVICE);
            SerialNo = deviceConfig.deviceSN;
            ConnectionType = deviceConfig.iConnectionType;
            Port = deviceConfig.iPort;
            // Port must be set before ClaimPort, because claiming opens "COM" + Port.
            ClaimPort = deviceConfig.ClaimPort;
            IPaddress = deviceConfig.strIPAdrress;
            regCode = deviceConfig.deviceLicenseKey;
            regEthernetCode = deviceConfig.deviceEthernetLicenseKey;
            encrCode = deviceConfig.deviceEncryptionKey;
            validForm.RegistrationCode = deviceConfig.deviceLicenseKey;
            validForm.EncryptionCode = deviceConfig.deviceEncryptionKey;
            WorkPath = deviceConfig.EsdOutPath;
            BackupPath = deviceConfig.EsdBkpPath;
            FDateFolderBackup = deviceConfig.BkpDate ? (short)1 : (short)0;
            ExtraZDirPath = deviceConfig.ExtraZDirPath;
            AFM_Number = deviceConfig.AFM_Number;
        }

        /// <summary>
        /// Returns "PROXY" for proxy connections, the device serial on success, or "ERR" once the
        /// user stops retrying.
        /// </summary>
        public string GetDeviceSN()
        {
            do
            {
                string serial = "PROXY";
                SelectDevice();
                bool claimPort = SuspendPortClaim();
                short result = FSL_SelectDevice(ref _device, Encoding.Default.GetBytes(WorkPath));
                if (result == 0)
                {
                    if (ConnectionType != 3)
                    {
                        serial = Encoding.Default.GetString(_device.strSerialNo).TrimEnd('\0');
                        if (!ValidateSerial(serial, regEthernetCode))
                        {
                            result = 6;
                        }
                    }
                    if (result == 0)
                    {
                        ReleaseSelectedDevice(claimPort);
                        return serial;
                    }
                }
                LoadErrorString(result);
                ReleaseSelectedDevice(claimPort);
            } while (AskRetry());
            return "ERR";
        }

        /// <summary>
        /// On failure, returns an empty header after the user cancels retrying.
        /// </summary>
        public DeviceHeader GetEsmHeader(DeviceConfig deviceConfig)
        {
            DeviceHeader header = new DeviceHeader();
            LoadDeviceConfig(deviceConfig);
            do
            {
                SelectDevice();
                bool claimPort = SuspendPortClaim();
                short result = FSL_SelectDevice(ref _device, Encoding.Default.GetBytes(WorkPath));
                if (result == 0)
                {
                    if (ConnectionType != 3 && !ValidateSerial(Encoding.Default.GetString(_device.strSerialNo), deviceConfig.deviceEthernetLicenseKey))
                    {
                        result = 6;
                    }
                    else
                    {
                        result = VB_FSL_GetDeviceInfo(ref _device, ref sdHeader, ref sdTime, ref sdVersion);
                        if (result == 0)
                        {
                            ReadHeader(header);
                            ReleaseSelectedDevice(claimPort);
                            return header;
                        }
                    }
                }
                LoadErrorString(result);
                ReleaseSelectedDevice(claimPort);
            } while (AskRetry());
            return header;
        }

        /// <summary>
        /// Sets the device clock from the host clock after licence validation.
        /// </summary>
        public short SetEsmTime(DeviceConfig deviceConfig)
        {
            LoadDeviceConfig(deviceConfig);
            short result;
            do
            {
                SelectDevice();
                bool claimPort = SuspendPortClaim();
                result = FSL_SelectDevice(ref _device, Encoding.Default.GetBytes(WorkPath));
                if (result == 0)
                {
                    if (ConnectionType != 3 && !ValidateSerial(Encoding.Default.GetString(_device.strSerialNo), deviceConfig.deviceEthernetLicenseKey))
                    {
                        result = 6;
                    }
                    else
                    {
                        result = FSL_SetTime(ref _device);
                        if (result == 0)
                        {
                            ReleaseSelectedDevice(claimPort);
                            return 0;
                        }
                    }
                }
                LoadErrorString(result);
                ReleaseSelectedDevice(claimPort);
            } while (AskRetry());
            return result;
        }

        /// <summary>
        /// Clears the whole 33-byte row first, so a shorter new text leaves no bytes from the old
        /// one. Text longer than 33 bytes in the default code page is cut to the row. 33 bytes or
        /// more leave no NUL terminator.
        /// </summary>
        private void SetHeaderLine(int index, string text)
        {
            byte[] textBytes = StrToByteArray(text);
            Array.Clear(sdHeader.strText[index].headerText, 0, sdHeader.strText[index].headerText.Length);
            Array.Copy(textBytes, 0, sdHeader.strText[index].headerText, 0, Math.Min(textBytes.Length, sdHeader.strText[index].headerText.Length));
        }

        /// <summary>
        /// Reuses sdHeader as left by the last VB_FSL_GetDeviceInfo, including wUsed and wFree, and
        /// changes only texts and styles. A header must have been read first, or the row arrays are
        /// null.
        /// </summary>
        public short SetEsmHeader(DeviceConfig deviceConfig, DeviceHeader deviceHeader)
        {
            LoadDeviceConfig(deviceConfig);
            short result;
            do
            {
                SelectDevice();
                bool claimPort = SuspendPortClaim();
                result = FSL_SelectDevice(ref _device, Encoding.Default.GetBytes(WorkPath));
                if (result == 0)
                {
                    if (ConnectionType != 3 && !ValidateSerial(Encoding.Default.GetString(_device.strSerialNo), deviceConfig.deviceEthernetLicenseKey))
                    {
                        result = 6;
                    }
                    else
                    {
                        SetHeaderLine(0, deviceHeader.esmHeader_1_text);
                        SetHeaderLine(1, deviceHeader.esmHeader_2_text);
                        SetHeaderLine(2, deviceHeader.esmHeader_3_text);
                        SetHeaderLine(3, deviceHeader.esmHeader_4_text);
                        SetHeaderLine(4, deviceHeader.esmHeader_5_text);
                        SetHeaderLine(5, deviceHeader.esmHeader_6_text);
                        // Styles are cast to ushort, so values outside 0 to 65535 wrap around.
                        sdHeader.wStyle[0] = (ushort)deviceHeader.esmHeader_1_style;
                        sdHeader.wStyle[1] = (ushort)deviceHeader.esmHeader_2_style;
                        sdHeader.wStyle[2] = (ushort)deviceHeader.esmHeader_3_style;
                        sdHeader.wStyle[3] = (ushort)deviceHeader.esmHeader_4_style;
                        sdHeader.wStyle[4] = (ushort)deviceHeader.esmHeader_5_style;
                        sdHeader.wStyle[5] = (ushort)deviceHeader.esmHeader_6_style;
                        result = VB_FSL_SetDeviceHeader(ref _device, ref sdHeader);
                        if (result == 0)
                        {
                            ReleaseSelectedDevice(claimPort);
                            return 0;
                        }
                    }
                }
                LoadErrorString(result);
                ReleaseSelectedDevice(claimPort);
            } while (AskRetry());
            return result;
        }

        internal static byte[] StrToByteArray(string str)
        {
            return Encoding.Default.GetBytes(str);
        }

        public string WorkPath
        {
            get { return _WorkPath; }
            set { _WorkPath = value; }
        }

        /// <summary>
        /// Every assignment also hands the path to the DLL as an ANSI copy. That copy is not freed
        /// here, so the DLL can keep using the pointer.
        /// </summary>
        public unsafe string BackupPath
        {
            get { return _BackupPath; }
            set
            {
                IntPtr backupPtr = Marshal.StringToCoTaskMemAnsi(value);
                byte* backup = (byte*)backupPtr.ToPointer();
                FSL_SetBackup(backup);
                _BackupPath = value;
            }
        }

        public string AFM_Number
        {
            get { return _AFM_Number; }
            set { _AFM_Number = value; }
        }

        public string SerialNo
        {
            get { return _SerialNo; }
            set { _SerialNo = value; }
        }

        public string IPaddress
        {
            get { return _IPaddress; }
            set { _IPaddress = FormatIP(value); }
        }

        public string regCode
        {
            get { return _regCode; }
            set { _regCode = value; }
        }

        public string regEthernetCode
        {
            get { return _regEthernetCode; }
            set { _regEthernetCode = value; }
        }

        public string encrCode
        {
            get { return _encrCode; }
            set { _encrCode = value; }
        }

        public short ConnectionType
        {
            get { return _ConnectionType; }
            set { _ConnectionType = value; }
        }

        public int NumOfRetries
        {
            get { return _NumOfRetries; }
            set { _NumOfRetries = value; }
        }

        public int RetryTimeOut
        {
            get { return _RetryTimeOut; }
            set { _RetryTimeOut = value; }
        }

        public short FDateFolderBackup
        {
            get { return _FDateFolderBackup; }
            set { _FDateFolderBackup = value; }
        }

        /// <summary>
        /// Any value other than 1 in FDateFolderBackup reads as false.
        /// </summary>
        public bool VDateFolderBackup
        {
            get { return FDateFolderBackup == 1; }
            set { FDateFolderBackup = value ? (short)1 : (short)0; }
        }

        public ushort Port
        {
            get { return _Port; }
            set { _Port = value; }
        }

        /// <summary>
        /// Null rather than an empty array when no extra Z folder is set.
        /// </summary>
        private byte[] ExtraZDirPathBytes
        {
            get
            {
                if (!string.IsNullOrEmpty(ExtraZDirPath))
                {
                    return Encoding.Default.GetBytes(ExtraZDirPath);
                }
                return null;
            }
        }

        public string ExtraZDirPath { get; set; }


        /// <summary>
        /// Configuration of a signing device.
        /// </summary>
        [Serializable]
        public class DeviceConfig
        {
            public bool EnableEFunctions;
            public ushort iPort;
            public bool ClaimPort;
            public int NumOfRetries;
            public int RetryTimeOut;
            public bool RedirectUpload;
            public string NoESerial = string.Empty;
            public bool IsNull = true;
            /// <summary>
            /// New configurations default to Ethernet.
            /// </summary>
            public short iConnectionType = 2;
            public string strIPAdrress = "127.000.000.001";
            public string deviceName = string.Empty;
            public string deviceSN = string.Empty;
            public string EsdOutPath = "C:\\Cybetix\\ESD_OUT";
            public string EsdBkpPath = "C:\\Cybetix\\ESD_BACKUP";
            public bool BkpDate = true;
            public bool WrkDate = true;
            public string ExtraZDirPath = string.Empty;
            public int ZRestoredZs = 20;
            public string AFM_Number = "000000000";
            public bool HashProduce = true;
            private string _deviceLicenseKey = string.Empty;
            public string deviceEthernetLicenseKey = string.Empty;
            private string _deviceEncryptionKey = string.Empty;

            /// <summary>
            /// The getter falls back to the code stored on disk for deviceSN.
            /// </summary>
            [Obfuscation(Feature = "renaming", ApplyToMembers = false)]
            public string deviceLicenseKey
            {
                get
                {
                    if (string.IsNullOrEmpty(_deviceLicenseKey))
                    {
                        _deviceLicenseKey = DigitalSigner.GetCodeFromDisk(deviceSN, false);
                    }
                    return _deviceLicenseKey;
                }
                // For Ethernet, a value that decrypts is kept as ciphertext in
                // deviceEthernetLicenseKey and as plaintext in this field. A value that does not
                // decrypt goes into both fields unchanged. Other connection types store only this
                // field.
                set
                {
                    _deviceLicenseKey = value;
                    if (iConnectionType == 2)
                    {
                        string decryptedKey = value;
                        if (DigitalSigner.CheckIfDeviceIsEthernetAllowed(ref decryptedKey))
                        {
                            deviceEthernetLicenseKey = value;
                            _deviceLicenseKey = decryptedKey;
                            return;
                        }
                        deviceEthernetLicenseKey = _deviceLicenseKey = value;
                    }
                }
            }

            [Obfuscation(Feature = "renaming", ApplyToMembers = false)]
            public string deviceEncryptionKey
            {
                get
                {
                    if (string.IsNullOrEmpty(_deviceEncryptionKey))
                    {
                        _deviceEncryptionKey = DigitalSigner.GetCodeFromDisk(deviceSN, true);
                    }
                    return _deviceEncryptionKey;
                }
                // Setting the key also writes both codes to disk. deviceSN and the licence key
                // must already be set, or the wrong file or an empty code is used.
                set
                {
                    _deviceEncryptionKey = value;
                    DigitalSigner.SaveCodeToDisk(deviceSN, deviceLicenseKey, value);
                }
            }

            /// <summary>
            /// Evaluated on every read, and it updates EnableEFunctions and NoESerial as a side
            /// effect. The Ethernet check can show a message box.
            /// </summary>
            public bool Activated
            {
                get
                {
                    return DigitalSigner.CheckIfSerialIsValid(deviceSN, deviceLicenseKey, ref EnableEFunctions, ref NoESerial, iConnectionType, deviceEthernetLicenseKey);
                }
            }

            public override string ToString()
            {
                string state = Activated ? "ACTIVATED" : "NOT ACTIVATED";
                // Demo status takes precedence over the activation state in the label.
                if (DigitalSigner.IsDemo(deviceSN))
                {
                    state = "DEMO";
                }
                string location = iConnectionType == SDTYPE_SERIAL ? "COM" + iPort.ToString() : strIPAdrress;
                return string.Format("{0} @ {1} ({2})", deviceSN, location, state);
            }
        }

        /// <summary>
        /// Information read from a signing device.
        /// </summary>
        public class DeviceInfo
        {
            public string esmManufacturer = string.Empty;
            public string esmType = string.Empty;
            public string esmSerialNum = string.Empty;
            public string esmVersion = string.Empty;
            public string esmFirmware = string.Empty;
            public string esmDailySigns = string.Empty;
            public string esmDailySignsAll = string.Empty;
            public string esmZclosures = string.Empty;
            public string esmZclosuresAll = string.Empty;
            public string esmTitleRecs = string.Empty;
            public string esmTitleRecsAll = string.Empty;
            public string esmTotalSigns = string.Empty;
            public string esmDayTime = string.Empty;
            public DeviceHeader esmHeader = new DeviceHeader();
        }

        /// <summary>
        /// Header rows of a signing device.
        /// </summary>
        public class DeviceHeader
        {
            public int esmHeader_1_style;
            public int esmHeader_2_style;
            public int esmHeader_3_style;
            public int esmHeader_4_style;
            public int esmHeader_5_style;
            public int esmHeader_6_style;
            public string esmHeader_1_text = string.Empty;
            public string esmHeader_2_text = string.Empty;
            public string esmHeader_3_text = string.Empty;
            public string esmHeader_4_text = string.Empty;
            public string esmHeader_5_text = string.Empty;
            public string esmHeader_6_text = string.Empty;
        }


        /// <summary>
        /// Possible device drivers
        /// </summary>
        public enum ConnectionTypes : ushort
        {
            SerialPort = 1,
            Ethernet = 2,
            Proxy = 3
        };

        /// <summary>
        /// Possible document types for signing
        /// </summary>
        public enum DocumentTypes : byte
        {
            Invoice, Refund, WithoutTotals
        }

        /// <summary>
        /// Possible error or warning codes returned by the functions.
        /// </summary>
        public enum Errors
        {
            ERR_SUCCESS = 0,
            ERR_BADARGUMENT = 1,		// one of the supplied parameters is invalid or out of range
            ERR_FILEIO_ERROR = 2,		// file I/O error occurred
            ERR_COMMUNICATION_ERROR = 3,		// error occurred during device communication
            ERR_UNRECOVERABLE_ERROR = 4,		// unrecoverable error occurred during program execution
            ERR_UNEXPECTED_ERROR = 5,		// unexpected error occurred during program execution
            ERR_INVALIDDEVICEID = 6,	//Device id (serial number) was not found
            ERR_INVALIDBASEDIR = 7,	// WorkBase directory was not found
            ERR_DEVFILELOAD_ERR = 8,	//Cannot load Device File
            ERR_NOTSELECTED = 9,		//Cannot Select Device for Signing
            ERR_INVALIDINPUTFILE = 10 ,		//Cannot Find the Input Files(May be a syntax error was detected)
            ERR_DEVICE_NOT_FOUND = 11 ,		//Check Device Connections (The device is not Connected)
            ERR_NETSYS_FAILED = 12 ,	//Cannot start device communication, Network system unavailable
            ERR_SERVER_UNAVAILABLE = 13 ,	//The Network Requested Service Provider is not responding
            ERR_SERVER_COM_ERROR = 14 ,		//Internal ECR Proxy program communication error
            ERR_NO_RESOURCES = 15		//Run-time error

        }

        /// <summary>
        /// Output data of the FSL_Discover() function - list of detected devices
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SCANDEVINFO
        {
            public uint dwPort;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] strSerialNo;
        };

        /// <summary>
        /// Specifies the connection information.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SDCONN
        {
            public short iType;
            public ushort wPort;		// Port Number 
            public uint dwIp;
            /// <summary>
            /// Padding kept only to hold the native layout; the field is never read here.
            /// </summary>
            uint reserved;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 54)]
            public byte[] bConnData;
            public ushort wConnDataLen;
            public IntPtr bWorkspace;
        }

        /// <summary>
        /// Specifies the document header.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SDHEADER
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public ushort[] wStyle;		// array of style for each header row 

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public ByteArray[] strText;		// array of header row strings
            public ushort wUsed;			// Number of used header strings 
            public ushort wFree;			// Number of free header rows 
        };

        /// <summary>
        /// Specifies device status flags.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SDSTAT
        {
            public byte bErrorCode;		// Error code of device (0 - no error) 
            public byte bDevStatus;		// Device status bits 
            public byte bAppStatus;		// Device application status bits 
        };

        /// <summary>
        /// Specifies device summary.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SDSUMMARY
        {
            public ushort wLastClosure;	// Number of closure records 
            public uint dwProgressiveCount;	// Total documents signed 
            public ushort wDailyCount;	// Today's documents signed 
            public uint dwBlockDataCount;
            public ushort wDailyFree;	// Today's remaining document count 
        };

        /// <summary>
        /// Specifies the current time and date of the device.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SDTIME
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] bDate;	// Date in (d,m,y) format

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] bTime;	// Time in (h,m,s) format
        };

        /// <summary>
        /// Specifies device string info.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SDVERSION
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
            public byte[] strVendor;		// Vendor of the device 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
            public byte[] strModel;			// Model of the device 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] strVersion;		// Release Version of the device 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
            public byte[] strFirmware;		// Firmware/OS of the device 
        };

        /// <summary>
        /// The device that is used to control the signer program.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SIGNDEVICE
        {
            public SDCONN Conn;

            /// <summary>
            /// 12 bytes, the same size used by SelectDevice and SCANDEVINFO.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] strSerialNo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2048)]
            public byte[] strWorkDir;

            public uint dwSelectMark;

            public SDSTAT Status;
            public SDSUMMARY Summ;
        };


        /// <summary>
        /// Pointers to the totals strings.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct Totals
        {
            /// <summary>
            /// Each entry is a 32-bit int, so as pointers these fit only a 32-bit process.
            /// </summary>
            public fixed int TotalsStringsPtrs[6];
        }


        /// <summary>
        /// ByteArray is used in SDHEADER only
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ByteArray
        {
            /// <summary>
            /// Header row text of 33 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
            public byte[] headerText;
        }
    }
}
