// Stand-in for Google's OAuth token address (the refresh_token grant) and Google Drive's resumable
// upload (upload/drive/v3/files?uploadType=resumable), as GoogleDriveUploader calls them. A token
// is handed out for any client id with a refresh token; an upload needs such a token, gets its
// session address in the Location header, and each chunk must start where the bytes so far end:
// 308 with a Range header until the file is whole, then the new file's id. It keeps the files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;

namespace Stubs
{
    public class GoogleDrive : LoopbackServer
    {
        /// <summary>The files uploaded whole, by id.</summary>
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        readonly HashSet<string> tokens = new HashSet<string>();
        readonly Dictionary<string, MemoryStream> sessions = new Dictionary<string, MemoryStream>();
        readonly Dictionary<string, long> lengths = new Dictionary<string, long>();

        public GoogleDrive(int port = 0) : base(port) { }

        /// <summary>For the GoogleDriveTokenAddress setting.</summary>
        public string TokenAddress { get { return Address + "token"; } }
        /// <summary>For the GoogleDriveUploadAddress setting.</summary>
        public string UploadAddress { get { return Address + "upload/drive/v3/files?uploadType=resumable"; } }

        static string NewId() { return Guid.NewGuid().ToString("N"); }

        protected override void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            string path = request.Url.AbsolutePath;
            if (request.HttpMethod == "POST" && path == "/token")
            {
                var form = HttpUtility.ParseQueryString(ReadBody(request));
                if (form["grant_type"] != "refresh_token" || string.IsNullOrEmpty(form["client_id"]) || string.IsNullOrEmpty(form["refresh_token"]))
                {
                    Reply(response, 400, "{\"error\":\"invalid_grant\"}");
                    return;
                }
                string token = NewId();
                tokens.Add(token);
                Reply(response, 200, "{\"access_token\":\"" + token + "\",\"expires_in\":3599,\"scope\":\"https://www.googleapis.com/auth/drive.file\",\"token_type\":\"Bearer\"}");
                return;
            }
            if (path != "/upload/drive/v3/files" || request.QueryString["uploadType"] != "resumable")
            {
                Reply(response, 404, "{\"error\":\"notFound\"}");
                return;
            }
            if (!tokens.Contains((request.Headers["Authorization"] ?? "").Replace("Bearer ", "")))
            {
                Reply(response, 401, "{\"error\":\"unauthenticated\"}");
                return;
            }
            string session = request.QueryString["upload_id"];
            if (request.HttpMethod == "POST" && session == null)
            {
                session = NewId();
                sessions[session] = new MemoryStream();
                lengths[session] = long.Parse(request.Headers["X-Upload-Content-Length"]);
                Tell("Google Drive: upload of " + Regex.Match(ReadBody(request), "\"name\"\\s*:\\s*\"([^\"]*)\"").Groups[1].Value + ", " + lengths[session] + " bytes");
                response.AddHeader("Location", UploadAddress + "&upload_id=" + session);
                Reply(response, 200, "");
                return;
            }
            MemoryStream bytes;
            if (request.HttpMethod != "PUT" || session == null || !sessions.TryGetValue(session, out bytes))
            {
                Reply(response, 404, "{\"error\":\"notFound\"}");
                return;
            }
            Match range = Regex.Match(request.Headers["Content-Range"] ?? "", @"^bytes (\d+)-\d+/\d+$");
            if (range.Success && long.Parse(range.Groups[1].Value) == bytes.Length) request.InputStream.CopyTo(bytes);
            if (bytes.Length < lengths[session])
            {
                if (bytes.Length > 0) response.AddHeader("Range", "bytes=0-" + (bytes.Length - 1));
                Reply(response, 308, "");
                return;
            }
            string id = NewId();
            Files[id] = bytes.ToArray();
            sessions.Remove(session);
            Tell("Google Drive: file " + id + " whole, " + bytes.Length + " bytes");
            Reply(response, 200, "{\"kind\":\"drive#file\",\"id\":\"" + id + "\"}");
        }
    }
}
