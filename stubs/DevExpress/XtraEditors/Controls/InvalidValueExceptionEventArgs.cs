// Stand-in for DevExpress (commercial UI suite, not served): what to do with a value that failed validation.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value)
        {
            ErrorText = errorText;
            Value = value;
        }

        public string ErrorText { get; set; }
        public object Value { get; }
        public string WindowCaption { get; set; } = "";
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }
}
