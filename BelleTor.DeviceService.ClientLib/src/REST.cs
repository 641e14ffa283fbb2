/*
 * Sends commands to the device service over HTTP. HTTPPostJson serializes them to a UTF-8 JSON
 * array, posts it and parses the reply with Utils.deserializeJsonResponse. Meanwhile m_Requests
 * lists the requests in flight, so AbortWebRequests, called from another thread, can end them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using BelleTor.DeviceService.Definitions.DTO;

namespace BelleTor.DeviceService.ClientLib
{
  /// <summary>
  /// Posts commands as a JSON array to the device service and reads its JSON answer. Transport
  /// failures throw WebException; AbortWebRequests ends the requests still running.
  /// </summary>
  public class REST
  {
    private readonly List<HttpWebRequest> m_Requests = new List<HttpWebRequest>();

    public BaseCommunicationObject HTTPPostJson( String url, WebCommand[] commands )
    {
      byte[] body = Encoding.UTF8.GetBytes( new JavaScriptSerializer().Serialize( commands ) );
      var request = (HttpWebRequest)WebRequest.Create( url );
      request.Method = "POST";
      request.ContentType = "application/json; charset=utf-8";
      // This is the byte length of the UTF-8 body, which is larger than the string length whenever
      // the JSON holds non-ASCII characters.
      request.ContentLength = body.Length;
      lock( m_Requests ) m_Requests.Add( request );
      try
      {
        using( Stream stream = request.GetRequestStream() )
        {
          stream.Write( body, 0, body.Length );
        }
        using( var response = (HttpWebResponse)request.GetResponse() )
        using( var reader = new StreamReader( response.GetResponseStream(), Encoding.UTF8 ) )
        {
          return Utils.deserializeJsonResponse( reader.ReadToEnd() );
        }
      }
      finally
      {
        // This runs on success, exception or abort, so the list only holds requests that are still
        // running.
        lock( m_Requests ) m_Requests.Remove( request );
      }
    }

    public void AbortWebRequests()
    {
      HttpWebRequest[] running;
      // A copy is taken under the lock so that Abort runs unlocked while finishing requests remove
      // themselves from the list.
      lock( m_Requests ) running = m_Requests.ToArray();
      foreach( HttpWebRequest request in running )
      {
        request.Abort();
      }
    }
  }
}
