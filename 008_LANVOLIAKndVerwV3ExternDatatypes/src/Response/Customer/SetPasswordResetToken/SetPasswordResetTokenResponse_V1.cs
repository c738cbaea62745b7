/*
 * Carries the password-reset token string returned when a reset token is set.
 */
using System;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.SetPasswordResetToken
{
    [Serializable]
    public class SetPasswordResetTokenResponse_V1
    {
        public String ResetPasswordToken { get; set; }
    }
}
