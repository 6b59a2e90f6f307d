// Stand-in for the SMS gateway (bulk9.com) that SmsLibrary.Fast2SMS calls: GET dev/api, one DLT
// template message, and POST dev/custom. It delivers nothing: it keeps the values of every call
// and answers as the program reads the reply, {"return":…,"request_id":…,"message":[…]}: success
// with a new request id when the call has an authorization key and numbers, a failure otherwise.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Web;

namespace Stubs
{
    public class SmsGateway : LoopbackServer
    {
        /// <summary>The values of each call (query or form), in the order they came.</summary>
        public readonly List<NameValueCollection> Received = new List<NameValueCollection>();

        public SmsGateway(int port = 0) : base(port) { }

        /// <summary>The gateway's base address, for the SmsGatewayAddress setting.</summary>
        public string GatewayAddress { get { return Address + "dev/"; } }

        protected override void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            string path = request.Url.AbsolutePath;
            if (path != "/dev/api" && path != "/dev/custom")
            {
                Reply(response, 404, "{\"return\":false,\"message\":[\"Not found\"]}");
                return;
            }
            NameValueCollection values = request.HttpMethod == "POST" ? HttpUtility.ParseQueryString(ReadBody(request)) : request.QueryString;
            Received.Add(values);
            Tell("SMS gateway " + path + ": numbers=" + values["numbers"] + " message=" + values["message"] + " variables_values=" + values["variables_values"]);
            if (string.IsNullOrEmpty(values["authorization"]))
                Reply(response, 200, "{\"return\":false,\"message\":[\"Invalid authorization key\"]}");
            else if (string.IsNullOrEmpty(values["numbers"]))
                Reply(response, 200, "{\"return\":false,\"message\":[\"Numbers missing\"]}");
            else
                Reply(response, 200, "{\"return\":true,\"request_id\":\"" + Guid.NewGuid().ToString("N").Substring(0, 15) + "\",\"message\":[\"SMS sent successfully.\"]}");
        }
    }
}
