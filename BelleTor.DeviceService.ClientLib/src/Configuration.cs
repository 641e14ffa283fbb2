/*
 * Opens the configuration file belonging to the executing assembly's path (that path plus
 * ".config") once, at construction, and answers questions about it. RetrieveApplicationSetting
 * walks from the applicationSettings group to the settings section to one named setting, and turns
 * an Xml-serialized string array into a StringCollection. DeviceImplementations wraps that call so
 * that configuration errors are logged and become an empty list. HasFile tells callers whether any
 * file was found, and DiagnosticsConfiguration returns the raw system.diagnostics section.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;
using System.Xml;


namespace BelleTor.DeviceService.ClientLib
{
  class Configuration
  {
    const string APPLICATION_SETTINGS = "applicationSettings";
    const string SETTINGS_SECTION = "BelleTor.DeviceService.ClientLib.Properties.Settings";
    const string DIAGNOSTICS_SECTION = "system.diagnostics";

    System.Configuration.Configuration config = null;

    public Configuration()
    {
      initialize();
    }

    void initialize()
    {
      config = ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location);
    }

    public bool HasFile
    {
      get { return config.HasFile; }
    }

    public T RetrieveApplicationSetting<T>(string name)
    {
      object value = null;
      // A missing group throws NullReferenceException, but a missing section or setting only
      // leaves value null, so for a reference type T the cast returns null.
      ConfigurationSectionGroup userSettings = config.SectionGroups[APPLICATION_SETTINGS];
      if (userSettings != null)
      {
        ClientSettingsSection section = userSettings.Sections[SETTINGS_SECTION] as ClientSettingsSection;
        if (section != null)
        {
          var settingElement = section.Settings.Get(name);
          if (settingElement != null)
          {
            switch (settingElement.ElementInformation.Properties["serializeAs"].Value.ToString())
            {
              case "Xml":
              {
                XmlDocument document = new XmlDocument();
                document.LoadXml(((SettingValueElement)settingElement.ElementInformation.Properties["value"].Value).ValueXml.InnerXml);
                switch (document.DocumentElement.Name)
                {
                  case "ArrayOfString":
                  {
                    value = new StringCollection();
                    // Only element children count, so whitespace and comments between entries are
                    // skipped;
                    // <ArrayOfString><string>a.dll</string><string>b.dll</string></ArrayOfString>
                    // gives the two entries a.dll and b.dll.
                    foreach (XmlNode node in document.DocumentElement.ChildNodes)
                    {
                      if (node is XmlElement)
                      {
                        ((StringCollection)value).Add(node.InnerText);
                      }
                    }
                    break;
                  }
                  default:
                  {
                    throw new NotImplementedException();
                  }
                }
                break;
              }
              default:
              {
                throw new NotImplementedException();
              }
            }
          }
        }
      }
      else
      {
        throw new NullReferenceException();
      }
      return (T)value;
    }

    public StringCollection DeviceImplementations
    {
      get {
        StringCollection value = new StringCollection();
        try {
          // The ?? covers a missing section or setting, where the retrieval returns null. Any
          // exception, such as NotImplementedException for an unsupported format, is logged and
          // leaves the empty collection.
          value = RetrieveApplicationSetting<StringCollection>("DeviceImplementations") ?? new StringCollection();
        }
        catch (Exception ex) {
          Logger.Error(ex,this.GetType().FullName,"DeviceImplementations");
        }
        return value;
      }
    }

    public ConfigurationSection DiagnosticsConfiguration
    {
      get { return config.GetSection(DIAGNOSTICS_SECTION); }
    }
  }
}
