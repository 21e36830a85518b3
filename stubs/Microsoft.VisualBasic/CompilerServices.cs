// Replacement for part of Microsoft.VisualBasic.CompilerServices: the helpers that src/ calls.
using System;
using System.Collections.Generic;

namespace Microsoft.VisualBasic.CompilerServices
{
    public sealed class ProjectData
    {
        // Nothing in src/ reads the error that these record, so they keep none.
        public static void SetProjectError(Exception ex)
        {
        }

        public static void ClearProjectError()
        {
        }
    }

    public sealed class Utils
    {
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "WinForms_RecursiveFormCreate", "A form was asked for while it was itself being created." },
            { "WinForms_SeeInnerException", "The form could not be created: {0}" },
        };

        public static string GetResourceString(string resourceKey, params string[] args)
        {
            return string.Format(texts[resourceKey], args);
        }
    }
}
