/*
 * Lists and downloads files over FTP with FtpWebRequest, applying the shared static passive-mode
 * and binary-transfer settings and the given credentials to each request. Both methods catch a
 * WebException from GetResponse, print the server's status text, or the exception message when
 * there is no FTP response, to the console, and return without throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace CompactPlusConnect.Util {
    public class FTPUtil {
        /// <summary>
        /// Passive mode has the client open the data connection and binary mode transfers bytes
        /// unaltered; both apply to listing and download alike.
        /// </summary>
        static bool UsePassive = true;
        static bool UseBinary = true;

        public static string[] GetFileList(string remotePath, string username, string password) {

            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(remotePath);
            // NLST asks for bare names, which the server sends one per line, so the reader below
            // collects lines.
            request.Method = "NLST";

            request.KeepAlive = false;
            request.UsePassive = UsePassive;
            request.UseBinary = UseBinary;
            request.Credentials = new NetworkCredential(username, password);
            FtpWebResponse response;
            try {
                response = (FtpWebResponse)request.GetResponse();
            }
            catch (WebException ex) {
                var ftpResponse = ex.Response as FtpWebResponse;
                var statusDescription = ftpResponse != null ? ftpResponse.StatusDescription : ex.Message;
                Console.WriteLine(statusDescription);
                // Failure returns an empty array, the same result callers see for an empty
                // directory.
                return new string[] {};
            }

            using (response)
            using (StreamReader sr = new StreamReader(response.GetResponseStream())) {
                var res = new List<string>();
                var line = sr.ReadLine();
                while (line!=null) {
                    res.Add(line);
                    line = sr.ReadLine();
                }
                return res.ToArray();
            }
        }

        public static void DownloadFileFromFtpServer(string remotePath, string localDestination, string username, string password) {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(remotePath);

            request.Method = "RETR";
            request.KeepAlive = true;
            request.UsePassive = UsePassive;
            request.UseBinary = UseBinary;
            request.Credentials = new NetworkCredential(username, password);
            FtpWebResponse response;
            try {
                response = (FtpWebResponse)request.GetResponse();
            }
            catch(WebException ex){
                var ftpResponse = ex.Response as FtpWebResponse;
                var statusDescription = ftpResponse != null ? ftpResponse.StatusDescription : ex.Message;
                Console.WriteLine(statusDescription);
                // On failure no local file is created, because the FileStream is opened only after
                // a response arrives.
                return;
            }

            Stream responseStream = response.GetResponseStream();
            // FileMode.Create overwrites any existing file at localDestination. The response is
            // closed, with its stream and connection, also when the file or a read fails.
            using (response)
            using (FileStream writer = new FileStream(localDestination, FileMode.Create)) {
                long length = response.ContentLength;
                int bufferSize = 2048;
                int readCount;
                byte[] buffer = new byte[bufferSize];

                readCount = responseStream.Read(buffer, 0, bufferSize);
                // Data is copied in 2048-byte chunks until Read returns 0 at the end of the
                // stream.
                while (readCount > 0) {
                    writer.Write(buffer, 0, readCount);
                    readCount = responseStream.Read(buffer, 0, bufferSize);
                }
            }
        }

    }
}
