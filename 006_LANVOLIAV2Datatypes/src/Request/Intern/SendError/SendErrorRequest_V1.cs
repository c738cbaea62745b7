/*
 * Error report request with the program version, two connection flags, outer and inner exception
 * messages and stack traces, and screenshot bytes. All of these start as null or false.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.Intern.SendError
{
    [System.Serializable]
	public class SendErrorRequest_V1 : RequestData
	{
        public string ProgramVersion { get; set; }
        public bool KeepAlive { get; set; }
        public bool Expect100Continue { get; set; }

        #region Properties

        public string ExceptionMessage { get; set; }
        public string ExceptionStackTrace { get; set; }
        public string InnerExceptionMessage { get; set; }
        public string InnerExceptionStackTrace { get; set; }
        public byte[] ProgramScreenshot { get; set; }

        #endregion

		#region Constructors

		public SendErrorRequest_V1()
		{
		}

		#endregion
	}
}
