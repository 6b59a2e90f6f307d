/*
 * Uploads one local file to Google Drive with the resumable-upload protocol and returns the id
 * Drive gives it. The constructor loads OAuth client credentials from a JSON file and keeps the
 * file path, MIME type and a starting access token. RefreshAccessToken trades the stored refresh
 * token for a new access token and overwrites the one held. UploadFile first POSTs the file name
 * and size to open a session and takes the session address from the Location header. It then PUTs
 * the file in 256 KB pieces, retrying network failures and following the byte ranges Drive
 * reports. Any refresh must come before UploadFile, since both steps send the held token.
 */
using System;
using System.Net;
using System.IO;
using System.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows;

public class GoogleDriveUploader
{
    // The program's appSettings entries GoogleDriveUploadAddress and GoogleDriveTokenAddress, else
    // Google's own addresses.
    internal static string UploadUrl = ConfigurationManager.AppSettings["GoogleDriveUploadAddress"] ?? "https://www.googleapis.com/upload/drive/v3/files?uploadType=resumable";
    internal static string TokenUrl = ConfigurationManager.AppSettings["GoogleDriveTokenAddress"] ?? "https://oauth2.googleapis.com/token";

    // Set again by RefreshAccessToken, so the upload that follows uses the new token.
    private string _accessToken;
    /// <summary>
    /// Read by both the session request and the chunk loop, and each measures the file's length on
    /// its own, so the file must keep its size between the two.
    /// </summary>
    private readonly string _filePath;
    private readonly string _mimeType;
    private readonly GoogleCredentials _credentials;

    /// <summary>
    /// The credentials file is read and parsed here, so a missing or malformed file fails at
    /// construction rather than at refresh; the JSON keys client_id, client_secret and
    /// refresh_token bind to the same-named properties.
    /// </summary>
    public GoogleDriveUploader(string credentialsPath, string accessToken, string filePath, string mimeType = "application/octet-stream")
    {
        _credentials = JsonConvert.DeserializeObject<GoogleCredentials>(File.ReadAllText(credentialsPath));
        _accessToken = accessToken;
        _filePath = filePath;
        _mimeType = mimeType;
    }

    /// <summary>
    /// POSTs a form-encoded refresh_token grant to TokenUrl, then both stores the returned
    /// access_token and returns it. An HTTP error status surfaces as a WebException from
    /// GetResponse, and the held token is then left unchanged.
    /// </summary>
    public string RefreshAccessToken()
    {
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(TokenUrl);
        request.Method = "POST";
        request.ContentType = "application/x-www-form-urlencoded";

        string postData = $"client_id={_credentials.client_id}&client_secret={_credentials.client_secret}&refresh_token={_credentials.refresh_token}&grant_type=refresh_token";
        byte[] postBytes = System.Text.Encoding.UTF8.GetBytes(postData);
        // The length comes from the encoded bytes, not the string, because a UTF-8 character can
        // take more than one byte.
        request.ContentLength = postBytes.Length;

        using (Stream stream = request.GetRequestStream())
        {
            stream.Write(postBytes, 0, postBytes.Length);
        }

        using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
        using (StreamReader reader = new StreamReader(response.GetResponseStream()))
        {
            string responseText = reader.ReadToEnd();
            TokenResponse tokenResponse = JsonConvert.DeserializeObject<TokenResponse>(responseText);
            _accessToken = tokenResponse.access_token;
            return _accessToken;
        }
    }

    /// <summary>
    /// Returns the id Drive gives the uploaded file.
    /// </summary>
    public string UploadFile()
    {
        // Every chunk PUT is addressed to the session URI returned here, which carries the
        // upload's state on Drive's side.
        string uploadUrl = InitiateResumableUpload();
        return UploadFileInChunks(uploadUrl);
    }

    /// <summary>
    /// Opens a resumable session. The JSON body names the file, while X-Upload-Content-Type and
    /// X-Upload-Content-Length announce the media that will follow. Only a 200 answer with a
    /// Location header yields a result; any other success code, or an empty Location, is raised as
    /// an Exception.
    /// </summary>
    private string InitiateResumableUpload()
    {
        string fileName = Path.GetFileName(_filePath);
        long fileSize = new FileInfo(_filePath).Length;

        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(UploadUrl);
        request.Method = "POST";
        request.Headers.Add("Authorization", $"Bearer {_accessToken}");
        request.ContentType = "application/json; charset=UTF-8";
        request.Headers.Add("X-Upload-Content-Type", _mimeType);
        request.Headers.Add("X-Upload-Content-Length", fileSize.ToString());

        request.ContentLength = 0;

        // Write the file metadata as the request body
        string metadata = $"{{\"name\": \"{fileName}\"}}";
        byte[] postBytes = System.Text.Encoding.UTF8.GetBytes(metadata);
        // Replaces the zero set above, so the header matches the metadata bytes written below.
        request.ContentLength = postBytes.Length;

        using (Stream stream = request.GetRequestStream())
        {
            stream.Write(postBytes, 0, postBytes.Length);
        }

        try
        {
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception($"Failed to initiate upload. Status: {response.StatusCode}");
                }

                string location = response.Headers["Location"];
                if (string.IsNullOrEmpty(location))
                {
                    throw new Exception("No session URI returned from Google Drive");
                }
                return location;
            }
        }
        catch (WebException ex)
        {
            // More detailed error handling
            if (ex.Response != null)
            {
                // An HTTP error from Drive becomes a plain Exception carrying the response body. A
                // WebException with no response, such as a failed connection, is rethrown
                // unchanged by the throw below.
                using (var errorResponse = (HttpWebResponse)ex.Response)
                using (var reader = new StreamReader(errorResponse.GetResponseStream()))
                {
                    string errorText = reader.ReadToEnd();
                    throw new Exception($"Google Drive API error: {errorText}");
                }
            }
            throw;
        }
    }

    /// <summary>
    /// Sends the file from offset bytesUploaded, labelling each piece with Content-Range
    /// start-end/total; for a 600000-byte file the first PUT carries bytes 0-262143/600000. Returns
    /// the id from the first 200 or 201 answer. A 308 answer means Drive holds part of the file,
    /// and its Range header decides where the next read starts.
    /// </summary>
    private string UploadFileInChunks(string sessionUri)
    {
        long totalBytes = new FileInfo(_filePath).Length;
        long bytesUploaded = 0;

        using (FileStream fileStream = new FileStream(_filePath, FileMode.Open, FileAccess.Read))
        {
            // Use 256KB chunks (must be multiple of 256KB)
            byte[] buffer = new byte[262144];

            int bytesRead;
            // Read can return fewer bytes than the buffer holds, so bytesRead, not the buffer
            // length, sets both the range and the body size. For a 600000-byte file, the third
            // read returns 75712 bytes and sends bytes 524288-599999/600000.
            while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) > 0)
            {
                bool isFinalChunk = (bytesUploaded + bytesRead) >= totalBytes;
                bool uploadSuccessful = false;
                bool rangeApplied = false;
                int retries = 0;

                // Each attempt builds a new request and resends the same buffer contents, which
                // stay untouched until the next Read.
                while (!uploadSuccessful && retries < 5)
                {
                    try
                    {
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(sessionUri);
                        request.Method = "PUT";
                        // Drive's 308 "Resume Incomplete" is no redirect: followed as one, it is
                        // raised as an exception instead of being answered below.
                        request.AllowAutoRedirect = false;
                        request.Headers.Add("Authorization", $"Bearer {_accessToken}");
                        request.ContentType = _mimeType;
                        request.ContentLength = bytesRead;

                        string contentRange = $"bytes {bytesUploaded}-{bytesUploaded + bytesRead - 1}/{totalBytes}";
                        request.Headers.Add("Content-Range", contentRange);

                        using (Stream requestStream = request.GetRequestStream())
                        {
                            requestStream.Write(buffer, 0, bytesRead);
                        }

                        HttpWebResponse chunkResponse;
                        try
                        {
                            chunkResponse = (HttpWebResponse)request.GetResponse();
                        }
                        catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == (HttpStatusCode)308)
                        {
                            // Where .NET still raises the 308 as a WebException, its response is
                            // the answer to this chunk.
                            chunkResponse = (HttpWebResponse)ex.Response;
                        }
                        using (HttpWebResponse response = chunkResponse)
                        {
                            if (response.StatusCode == HttpStatusCode.OK ||
                                response.StatusCode == HttpStatusCode.Created)
                            {
                                // Upload completed successfully
                                Console.WriteLine("Upload completed successfully!");
                                // A 200 or 201 ends the whole upload, including any bytes still
                                // unread. Its body is the new file's metadata, with its id.
                                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                                {
                                    return (string)JObject.Parse(reader.ReadToEnd())["id"];
                                }
                            }
                            else if (response.StatusCode == (HttpStatusCode)308) // Resume Incomplete
                            {
                                // Get the new range that was accepted
                                string range = response.Headers["Range"];
                                if (!string.IsNullOrEmpty(range))
                                {
                                    // Parse the accepted range (e.g., "bytes=0-12345")
                                    long acceptedBytes = ParseRangeHeader(range);
                                    // Range gives the last byte Drive holds, and ParseRangeHeader
                                    // turns it into the next offset. After sending 0-262143, a
                                    // Range of bytes=0-99999 gives 100000, so the stream seeks
                                    // back from 262144 to 100000 and the next Read resends the
                                    // missing part. A range not past bytesUploaded is passed over,
                                    // and the chunk then counts as sent in full below.
                                    if (acceptedBytes > bytesUploaded)
                                    {
                                        // Seek to the correct position for next chunk
                                        fileStream.Seek(acceptedBytes, SeekOrigin.Begin);
                                        bytesUploaded = acceptedBytes;
                                        rangeApplied = true;
                                    }
                                }
                                // A 308 ends the retry loop for this chunk whether or not it
                                // carried a Range header.
                                uploadSuccessful = true;
                                Console.WriteLine($"Uploaded {bytesUploaded} of {totalBytes} bytes");
                            }
                            else
                            {
                                throw new Exception($"Unexpected status code: {response.StatusCode}");
                            }
                        }
                    }
                    catch (WebException ex)
                    {
                        // Only WebExceptions are retried, after waits of 1, 2, 3 and 4 seconds;
                        // the fifth failure ends the upload with that WebException as the inner
                        // exception. The Exceptions thrown for an unexpected status are not caught
                        // here and leave the loop at once.
                        retries++;
                        if (retries >= 5)
                        {
                            throw new Exception("Max retries reached", ex);
                        }

                        // Exponential backoff before retry
                        System.Threading.Thread.Sleep(1000 * retries);
                    }
                }

                // When the 308 Range has already moved bytesUploaded and the stream, adding
                // bytesRead as well would count the chunk twice.
                if (!rangeApplied)
                {
                    bytesUploaded += bytesRead;
                }
            }
        }
        // Every chunk was sent and Drive never answered that the file is whole.
        throw new Exception("Upload incomplete: no file id returned from Google Drive");
    }

    /// <summary>
    /// Takes the text after '=' and returns the end byte plus one, which is the offset of the next
    /// byte to send: bytes=0-12345 gives 12346.
    /// </summary>
    private long ParseRangeHeader(string rangeHeader)
    {
        // Format is typically "bytes=0-12345"
        string[] parts = rangeHeader.Split('=')[1].Split('-');
        string lastByte = parts[1];
        return long.Parse(lastByte) + 1;
    }

    /// <summary>
    /// Filled from the credentials file in the constructor, so the property names must match the
    /// JSON keys.
    /// </summary>
    private class GoogleCredentials
    {
        public string client_id { get; set; }
        public string client_secret { get; set; }
        public string refresh_token { get; set; }
    }

    /// <summary>
    /// Shape of the token endpoint's JSON answer; RefreshAccessToken keeps its access_token.
    /// </summary>
    private class TokenResponse
    {
        public string access_token { get; set; }
        public int expires_in { get; set; }
        public string scope { get; set; }
        public string token_type { get; set; }
    }
}
