using System.Windows.Forms;
using MILATIA.Globalization;
using MILATIA.Enums;

namespace LANVOLIA.V2.Datatypes
{
    /// <summary>
    /// Class that implements the IResult interface.
    /// </summary>
    public class SaveError : Interfaces.IResult
    {
        /// <summary>
        /// The field for the error-code
        /// </summary>
        EError _Code;
        /// <summary>
        /// Gets or sets the generic object.
        /// </summary>
        /// <value>
        /// The generic object.
        /// </value>
        public object GenericObject { get; set; }
        /// <summary>
        /// Gets or sets the dialog result.
        /// </summary>
        /// <value>
        /// The dialog result.
        /// </value>
        public DialogResult DialogResult { get; set; }
        /// <summary>
        /// Determines whether to show a message by default
        /// </summary>
        bool _ShowMessage = true;
        /// <summary>
        /// Gets or sets a value indicating whether show message.
        /// </summary>
        /// <value>
        ///   <c>true</c> if show message; otherwise, <c>false</c>.
        /// </value>
        public bool ShowMessage
        {
            get
            {
                return _ShowMessage;
            }
            set
            {
                _ShowMessage = value;
            }
        }
        /// <summary>
        /// Gets or sets an alternative message.
        /// </summary>
        /// <value>
        /// The alternative message.
        /// </value>
        public string AlternativeMessage { get; set; }
        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        public EError Code
        {
            get
            {
                return _Code;
            }
            set
            {
                _Code = value;
            }
        }
        /// <summary>
        /// Gets or sets the log ID.
        /// </summary>
        /// <value>The log ID.</value>
        public int LogId { get; set; }
        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        public string ErrorMessage { get; set; }
    }
    /// <summary>
    /// helper functions
    /// </summary>
    public class ErrorMessages
    {
        /// <summary>
        /// Gets the error message.
        /// </summary>
        /// <param name="error">error to get message for</param>
        /// <returns>string with message</returns>
        public static string GetErrorMessageByID(LanguageManager lManager, EError error)
        {
            // Only the five codes listed map to a text. Every other code returns null, which
            // callers must handle.
            string text = null;
            switch (error)
            {
                case EError.DBConcurrency:
                    text = string.Format("{0}", lManager.GetText(670));
                    break;
                case EError.DBDuplicateKey:
                    text = string.Format("{0}", lManager.GetText(669));
                    break;
                case EError.DBInvalidObject:
                    text = string.Format("{0}", lManager.GetText(675));
                    break;
                case EError.Duplicate:
                    text = string.Format("{0}", lManager.GetText(594));
                    break;
                case EError.ConnectionError:
                    // ConnectionError is marked with an "(ONLINE)" suffix to the translated text.
                    text = string.Format("{0} (ONLINE)", lManager.GetText(595));
                    break;
            }
            return text;
        }
        /// <summary>
        /// Shows the save error in a standardized manner;
        /// </summary>
        /// <param name="owner">owner to be passed to MessageBox.Show</param>
        /// <param name="saveError">errordata</param>
        /// <returns>
        /// the dialog result, or None if there were no changes
        /// </returns>
        public static DialogResult ShowSaveError(LanguageManager lManager, IWin32Window owner, SaveError saveError, bool showErrMsg)
        {
            string msg;
            MessageBoxButtons buttons;
            // Data conflicts show only OK and a single message. NoChanges shows nothing. Every
            // other code gets Abort/Retry/Ignore with details appended.
            switch (saveError.Code)
            {
                case EError.DBInvalidObject:
                case EError.DBDuplicateKey:
                case EError.DBConcurrency:
                case EError.Duplicate:
                    buttons = MessageBoxButtons.OK;
                    // For data conflicts, an alternative message replaces the standard text
                    // completely.
                    if (saveError.AlternativeMessage != null)
                    {
                        msg = saveError.AlternativeMessage;
                    }
                    else
                    {
                        msg = GetErrorMessageByID(lManager, saveError.Code);
                    }
                    break;
                case EError.NoChanges:
                    // None signals to the caller that no dialog was shown.
                    return DialogResult.None;
                default:
                    buttons = MessageBoxButtons.AbortRetryIgnore;
                    // A connection error marks the head text with "(ONLINE)" instead of repeating it.
                    msg = saveError.Code == EError.ConnectionError ? GetErrorMessageByID(lManager, saveError.Code) : lManager.GetText(595);
                    // The detail is chosen in priority order: the alternative message, then the
                    // raw error message (only when showErrMsg is set), then the text for the code.
                    // If none of these exists, only a blank line is added.
                    if (saveError.AlternativeMessage != null)
                    {
                        msg += string.Format("\n\n{0}", saveError.AlternativeMessage);
                    }
                    else if (showErrMsg && saveError.ErrorMessage != null)
                    {
                        msg += string.Format("\n\n{0}", saveError.ErrorMessage);
                    }
                    else
                    {
                        string errormessage = GetErrorMessageByID(lManager, saveError.Code);
                        if (errormessage != null && saveError.Code != EError.ConnectionError)
                        {
                            msg += string.Format("\n\n{0}", errormessage);
                        }
                        else
                        {
                            msg += "\n";
                        }
                    }
                    // The code and log ID are always appended so the failure can be traced.
                    msg += string.Format("\n\n{0}: {1}\n{2}: {3}", lManager.GetText(836), saveError.Code, lManager.GetText(859), saveError.LogId);
                    msg += string.Format("\n\n{0}", lManager.GetText(857));
                    break;
            }
            return MessageBox.Show(owner, msg, lManager.GetText(596), buttons, MessageBoxIcon.Hand);
        }
        /// <summary>
        /// Shows a standardized error for a result.
        /// </summary>
        /// <param name="owner">owner to be passed to MessageBox.Show</param>
        /// <param name="result">result containing error data</param>
        /// <param name="showErrMsg">flag determines whether to show the error message or not</param>
        /// <returns>!None if "is not None"</returns>
        public static DialogResult ShowError(LanguageManager lManager, IWin32Window owner, Interfaces.IResult result, bool showErrMsg)
        {
            // 886 is the default head text ID for this overload.
            return ShowError(lManager, owner, result, showErrMsg, 886);
        }
        /// <summary>
        /// Shows a standardized error for a result.
        /// </summary>
        /// <param name="owner">owner to be passed to MessageBox.Show</param>
        /// <param name="result">result containing error data</param>
        /// <param name="showErrMsg">flag determines whether to show the error message or not</param>
        /// <param name="headTextID">The head text ID.</param>
        /// <returns>!None if "is not None"</returns>
        public static DialogResult ShowError(LanguageManager lManager, IWin32Window owner, Interfaces.IResult result, bool showErrMsg, int headTextID)
        {
            // With showErrMsg the raw ErrorMessage is appended below the code and log ID.
            // Otherwise only the code and log ID are shown.
            if (showErrMsg)
            {
                // ConnectionError differs only by the "(ONLINE)" suffix on the head text. All
                // other codes fall through to the common format.
                switch (result.Code)
                {
                    case EError.ConnectionError:
                        return MessageBox.Show(owner, string.Format("{0} (ONLINE)\n\n{1}: {2}\n{3}: {4}\n{5}:\n{6}", lManager.GetText(headTextID), lManager.GetText(836), result.Code, lManager.GetText(859), result.LogId, lManager.GetText(887), result.ErrorMessage), lManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    default:
                        break;
                }
                return MessageBox.Show(owner, string.Format("{0}\n\n{1}: {2}\n{3}: {4}\n{5}:\n{6}", lManager.GetText(headTextID), lManager.GetText(836), result.Code, lManager.GetText(859), result.LogId, lManager.GetText(887), result.ErrorMessage), lManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                switch (result.Code)
                {
                    case EError.ConnectionError:
                        return MessageBox.Show(owner, string.Format("{0} (ONLINE)\n\n{1}: {2}\n{3}: {4}", lManager.GetText(headTextID), lManager.GetText(836), result.Code, lManager.GetText(859), result.LogId), lManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    default:
                        break;
                }
                return MessageBox.Show(owner, string.Format("{0}\n\n{1}: {2}\n{3}: {4}", lManager.GetText(headTextID), lManager.GetText(836), result.Code, lManager.GetText(859), result.LogId), lManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
