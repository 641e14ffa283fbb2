/*
 * Keeps the device objects of one client, keyed by device ID, and builds them by reflection. At
 * construction it collects every class implementing IDeviceListItem, both from this assembly and
 * from each assembly named in the configuration's DeviceImplementations. Create<T> then picks a
 * class implementing T and constructs it with the device ID and the shared IDeviceCommonObject.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BelleTor.DeviceService.Definitions;

namespace BelleTor.DeviceService.ClientLib
{
  public class DeviceList : IDeviceList
  {
    IDeviceCommonObject m_DeviceCommon;
    private Dictionary<String, IDeviceListItem> devices = new Dictionary<string, IDeviceListItem>();
    private List<Type> externalDeviceImplementations = new List<Type>();
    private List<Type> internalDeviceImplementations = new List<Type>();

    String m_clientID = "";
    
    public DeviceList( String clientID, IDeviceCommonObject deviceCommon )
    {
      m_clientID = clientID;
      m_DeviceCommon = deviceCommon;
      this.initialize();
    }

    public T Create<T>(String deviceID)
    {
      // External types are searched first, so a configured assembly can supply its own class for
      // an interface that this assembly also implements.
      Type deviceType = getDeviceClass<T>(externalDeviceImplementations);
      if (deviceType == null)
      {
        deviceType = getDeviceClass<T>(internalDeviceImplementations);
      }
      if (deviceType != null)
      {
        IDeviceListItem device = Activator.CreateInstance(deviceType, deviceID, m_DeviceCommon) as IDeviceListItem;
        // Add throws ArgumentException for a device ID already in the list. If no class implements
        // T, nothing is added and the Get below throws KeyNotFoundException.
        devices.Add(deviceID, device);
      }
      return Get<T>(deviceID);
    }

    public T Get<T>(String deviceID)
    {
      // The cast throws InvalidCastException if the stored device does not implement T.
      return (T)devices[deviceID];
    }

    public bool ContainsDeviceID(String deviceID)
    {
      return devices.ContainsKey(deviceID);
    }

    virtual protected void initialize()
    {
      addDeviceImplementationFromAssembly(Assembly.GetExecutingAssembly(), internalDeviceImplementations);

      // Directory of this assembly; used to resolve relative driver paths.
      var localPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

      var configuration = new Configuration();
      if (configuration.HasFile)
      {
        foreach (String deviceImplementation in configuration.DeviceImplementations)
        {
          try
          {
            // if the path is not absolute -> try to get absolute from ClientLib location
            String fileName = deviceImplementation; 
            // A name that exists as given, whether absolute or relative to the current directory,
            // is used unchanged. Only otherwise is it tried next to this assembly, so
            // "Drivers.dll" becomes the assembly's directory plus "Drivers.dll". An unresolved
            // name reaches LoadFrom as written, and the failure is logged.
            if (!File.Exists(fileName))
            {
              if (!Path.IsPathRooted(fileName))
              {
                if (File.Exists(Path.Combine(localPath, fileName)))
                {
                  fileName = Path.Combine(localPath, fileName);
                  Logger.Info("Set file from: '" + deviceImplementation + "' to '" + fileName + "'.", ClassName, "initialize");
                }
              }
            }

            Assembly otherAssembly = Assembly.LoadFrom(fileName);
            // This assembly's types are already in the internal list, so listing it in the
            // configuration does not register them a second time.
            if (otherAssembly != Assembly.GetExecutingAssembly())
            {
              addDeviceImplementationFromAssembly(otherAssembly, externalDeviceImplementations);
            }
          }
          catch (Exception ex)
          {
            Logger.Error(ex, ClassName, "initialize");
          }
        }
      }
    }

    virtual protected void addDeviceImplementationFromAssembly(Assembly assembly, List<Type> typeList)
    {
      Logger.Info("Add device implementations from " + assembly.ToString(), ClassName, "addDeviceImplementationFromAssembly");

      Type[] types = assembly.GetTypes();

      foreach (Type type in types)
      {
        if (type.IsClass && type.GetInterfaces().Contains(typeof (IDeviceListItem)))
        {
          typeList.Add(type);
          Logger.Info("Add " + type.Name.ToString(), ClassName, "addDeviceImplementationFromAssembly");
        }
      }
    }

    protected Type getDeviceClass<T>( List<Type> typeList )
    {
      foreach( Type deviceType in typeList )
      {
        // GetInterfaces includes inherited interfaces, and the first match in list order wins. A
        // class type T never matches and gives null.
        if( deviceType.GetInterfaces().Contains( typeof( T ) ) )
        {
          return deviceType;
        }
      }

      return null;
    }

    String m_className = null;
    String ClassName
    {
      get {
        if (m_className == null)
        {
          m_className = GetType().FullName;
        }
        return m_className;
      }
    }
  }
}
