using System;

namespace LANVOLIA.Datatypes.KndVerw
{
    /// <summary>
    /// Passwords may be stored as Argon2 hashes (PHC form "$argon2id$v=19$m=...,t=...,p=...$salt$hash").
    /// Such a value is no password to show; the dialogs show ReplacementString instead.
    /// </summary>
    public static class ArgonHash
    {
        public const string ReplacementString = "********";

        public static bool IsArgon2Hash(string value)
        {
            if (String.IsNullOrEmpty(value))
                return false;
            if (!(value.StartsWith("$argon2id$", StringComparison.Ordinal) || value.StartsWith("$argon2i$", StringComparison.Ordinal) || value.StartsWith("$argon2d$", StringComparison.Ordinal)))
                return false;
            // Variant, parameters, salt and hash: at least four '$'-separated parts after the
            // leading '$' (the version part is optional in old hashes).
            return value.Substring(1).Split('$').Length >= 4;
        }
    }
}
