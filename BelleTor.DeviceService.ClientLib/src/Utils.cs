using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using BelleTor.DeviceService.Definitions.DTO;

namespace BelleTor.DeviceService.ClientLib
{
  public static class Utils
  {
    public static String createNewRequestID()
    {
      return Guid.NewGuid().ToString();
    }

    /// <summary>
    /// Turns a JSON message of the device service into its DTO: the "type" tag names the event
    /// class, any other tag ("heartbeat") a plain BaseCommunicationObject, no tag a
    /// DeviceServiceResponse. Text that is no JSON object gives a failed DeviceServiceResponse
    /// carrying the text.
    /// </summary>
    public static BaseCommunicationObject deserializeJsonResponse( String json )
    {
      try
      {
        var serializer = new JavaScriptSerializer();
        var values = serializer.DeserializeObject( json ) as Dictionary<String, Object>;
        if( values == null ) throw new FormatException( "No JSON object" );

        Object type;
        values.TryGetValue( "type", out type );
        Type dtoType = typeof( DeviceServiceResponse );
        if( type is String )
        {
          dtoType = typeof( BaseEvent ).Assembly.GetType( typeof( BaseEvent ).Namespace + "." + type ) ?? typeof( BaseCommunicationObject );
        }
        return (BaseCommunicationObject)serializer.ConvertToType( values, dtoType );
      }
      catch( Exception ex )
      {
        Logger.Error( ex, "BelleTor.DeviceService.ClientLib.Utils", "deserializeJsonResponse" );
        var response = new DeviceServiceResponse();
        response.result = false;
        response.errorMessage = "Invalid response: " + json;
        return response;
      }
    }
  }
}
