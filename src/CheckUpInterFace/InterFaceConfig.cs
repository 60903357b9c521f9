using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace CheckUpInterFace
{
    /// <summary>Makes the HIS link that the system parameter names.</summary>
    public class InterFaceConfig
    {
        /// <summary>
        /// The link of the assembly the parameter names (a file beside the exe holding a class that
        /// implements ICheckUp); LocalCheckUp when the parameter is empty or names no such file.
        /// </summary>
        public ICheckUp CheckUpConfig(string fileName)
        {
            string path = string.IsNullOrEmpty(fileName) ? "" : Path.Combine(Application.StartupPath, fileName.Trim());
            if (path == "" || !File.Exists(path)) return new LocalCheckUp();
            foreach (Type type in Assembly.LoadFrom(path).GetExportedTypes())
            {
                if (typeof(ICheckUp).IsAssignableFrom(type) && !type.IsAbstract)
                    return (ICheckUp)Activator.CreateInstance(type);
            }
            return new LocalCheckUp();
        }
    }
}
