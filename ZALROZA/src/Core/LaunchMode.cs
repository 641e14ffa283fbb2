using ZALROZA.Core;
using System;
using System.Xml.Serialization;

namespace ZALROZA.Core
{
    /// <summary>
    /// Values are numbered 0 to 6 in declared order, so reordering changes any stored numbers.
    /// </summary>
    internal enum LaunchMode
    {
        Create,Void, Reprint, Setting,
        Command, Init, Normal
    }
}
