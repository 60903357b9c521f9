using System;

namespace CheckUpBF
{
    /// <summary>
    /// Reading pictures from files, FTP and the picture service.
    /// </summary>
    public static class ImageHelper
    {
    }
}
