// Stand-in for the Visual WebGUI runtime (Gizmox.WebGUI.Common*, .Forms.Extended): resource handles and
// the resource mapping, reduced to what src/ uses. Not a product of this project's maker.
using System;

namespace Gizmox.WebGUI.Common.Resources
{
    /// <summary>A handle to an icon or image resource: carries the file name only.</summary>
    public class ResourceHandle
    {
        public ResourceHandle(string file) { File = file; }
        public string File { get; }
        public override string ToString() { return File ?? ""; }
    }

    public class IconResourceHandle : ResourceHandle
    {
        public IconResourceHandle(string file) : base(file) { }
    }

    public class ImageResourceHandle : ResourceHandle
    {
        public ImageResourceHandle(string file) : base(file) { }
    }
}

namespace Gizmox.WebGUI.Common
{
    /// <summary>Maps a generated resources type for the web host; here it only keeps the type.</summary>
    public class ResourceMapping
    {
        public ResourceMapping(Type resourcesType) { }
    }
}

namespace Gizmox.WebGUI.Common.Interfaces
{
    /// <summary>src/ imports the namespace but uses none of its interfaces.</summary>
    internal interface ISessionStateful { }
}

namespace Gizmox.WebGUI.Forms.Extended
{
    /// <summary>Extended controls: src/ imports the namespace but uses none of them.</summary>
    internal static class ExtendedControls { }
}
