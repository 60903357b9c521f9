// Stand-in for TJGLCtrlLib's column types (a query-condition control library, not served): how
// QueryCtrl compares a check result.
namespace TJGLCtrlLib
{
    public enum ColTypes
    {
        /// <summary>Compared as a number: =, >, >=, <, <=, <>.</summary>
        Number,
        /// <summary>Compared as text: equal, not equal, contains.</summary>
        Chinese
    }
}
