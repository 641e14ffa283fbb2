/*
 * Declares an internal class that holds no state and has only an empty constructor.
 */
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Resources;
using ZALROZA.Core.Configuration.Res;

namespace ZALROZA.Core.Configuration.Res
{
    class SettingFileGenerator
    {
        

        public SettingFileGenerator()
        {

        }

    }
}
