/*
 * Each public method builds a fresh FtpWebRequest through Request for a single operation and
 * closes its response before returning. Request works out the address from the server, port and
 * file name and sets the login, the passive mode and binary transfer. Errors from the server come
 * back as exceptions to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace Draderel.Common.Utils
{
    /// <summary>
    /// Files in one folder of an FTP server (FtpWebRequest). server is a host name or an ftp://
    /// address, possibly with a folder.
    /// </summary>
    public static class Ftp
    {
        /// <summary>
        /// Lists the folder itself, because Request is given no file name.
        /// </summary>
        public static List<string> List(string server, string user, string pass, long port, bool usePassiv)
        {
            var names = new List<string>();
            using (var response = Request(server, user, pass, port, usePassiv, null, WebRequestMethods.Ftp.ListDirectory).GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Trim().Length > 0)
                    {
                        // Path.GetFileName strips any folder prefix a server puts before each
                        // name. Blank lines are skipped.
                        names.Add(Path.GetFileName(line.Trim()));
                    }
                }
            }
            return names;
        }

        public static void Delete(string server, string user, string pass, long port, bool usePassiv, string name)
        {
            // The response is closed at once; only success or an exception matters here.
            Request(server, user, pass, port, usePassiv, name, WebRequestMethods.Ftp.DeleteFile).GetResponse().Close();
        }

        /// <summary>
        /// Uploads the local file under its own name.
        /// </summary>
        public static void Upload(string server, string user, string pass, long port, bool usePassiv, string file)
        {
            FtpWebRequest request = Request(server, user, pass, port, usePassiv, Path.GetFileName(file), WebRequestMethods.Ftp.UploadFile);
            using (Stream source = File.OpenRead(file))
            using (Stream target = request.GetRequestStream())
            {
                // The file is copied into the request stream, which is closed before GetResponse
                // so that the upload finishes first.
                source.CopyTo(target);
            }
            request.GetResponse().Close();
        }

        /// <summary>
        /// Downloads the named file into the folder localPath and returns the local file's path.
        /// </summary>
        public static string DownloadToLocalPath(string server, string user, string pass, long port, bool usePassiv, string name, string localPath)
        {
            // Only the file-name part of name is used locally. File.Create overwrites a file that
            // already exists.
            string file = Path.Combine(localPath, Path.GetFileName(name));
            using (var response = Request(server, user, pass, port, usePassiv, name, WebRequestMethods.Ftp.DownloadFile).GetResponse())
            using (Stream source = response.GetResponseStream())
            using (Stream target = File.Create(file))
            {
                source.CopyTo(target);
            }
            return file;
        }

        private static FtpWebRequest Request(string server, string user, string pass, long port, bool usePassiv, string name, string method)
        {
            var address = new UriBuilder(server.Contains("://") ? server : "ftp://" + server);
            if (port > 0)
            {
                // A port of 0 or less keeps the scheme's default, which is 21 for ftp.
                address.Port = (int)port;
            }
            // Example: path "/backup/" and name "a.zip" give "/backup/a.zip". A null name leaves
            // "/backup/", the folder itself.
            address.Path = address.Path.TrimEnd('/') + "/" + (name ?? string.Empty);
            var request = (FtpWebRequest)WebRequest.Create(address.Uri);
            request.Method = method;
            request.Credentials = new NetworkCredential(user, pass);
            request.UsePassive = usePassiv;
            request.UseBinary = true;
            // No connection is kept open, so each call logs in again.
            request.KeepAlive = false;
            return request;
        }
    }
}
