/*
 * Declares an internal settings type with no state and an empty constructor.
 */
namespace ZALROZA.Core.Misc
{
    internal class WincorSettings
    {
        public WincorSettings()
        {
            
        }
    }
}
