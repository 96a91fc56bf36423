// Stand-in for the phone's System.Windows resource access: "/Assembly;component/path" is read
// from that assembly's embedded resource named path.
using System;
using System.IO;
using System.Reflection;

namespace System.Windows
{
    /// <summary>
    /// Stand-in for the phone application's resource access.
    /// </summary>
    internal static class Application
    {
        /// <summary>
        /// Gets the resource at a "/Assembly;component/path" URI, or null when there is none.
        /// </summary>
        public static Resources.StreamResourceInfo GetResourceStream(Uri uriResource)
        {
            String[] parts = uriResource.OriginalString.TrimStart('/').Split(new[] { ";component/" }, StringSplitOptions.None);
            Stream stream = Assembly.Load(new AssemblyName(parts[0])).GetManifestResourceStream(parts[1]);
            return stream == null ? null : new Resources.StreamResourceInfo(stream);
        }
    }
}

namespace System.Windows.Resources
{
    /// <summary>
    /// A resource's stream.
    /// </summary>
    internal class StreamResourceInfo
    {
        internal StreamResourceInfo(Stream stream)
        {
            Stream = stream;
        }

        public Stream Stream { get; private set; }
    }
}
