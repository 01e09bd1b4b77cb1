/*
 * Lists and downloads files over FTP with FtpWebRequest, taking the full remote URI and plain
 * credentials. Both methods share the passive and binary mode settings. Errors that surface as
 * WebException are written to the console rather than thrown, so callers see them only as an empty
 * list or a file that was not written.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
namespace TelroTor.Util {
    public class FTPUtil {

        /// <summary>
        /// Passive mode makes the client open the data connection, and binary mode transfers bytes
        /// unchanged.
        /// </summary>
        private static bool UsePassive = true;
        private static bool UseBinary = true;

        public static string[] GetFileList(string remotePath, string username, string password) {
            // A URI whose scheme is not ftp yields another request type, and the cast then throws
            // InvalidCastException, which is not caught.
            FtpWebRequest request = (FtpWebRequest) WebRequest.Create(remotePath);
            request.Method = WebRequestMethods.Ftp.ListDirectory;
            request.KeepAlive = false;
            request.UsePassive = UsePassive;
            request.UseBinary = UseBinary;
            request.Credentials = new NetworkCredential(username, password);
           
            FtpWebResponse response;
            try
            {
                response = (FtpWebResponse) request.GetResponse();
            }
            catch (WebException exception) {
                FtpWebResponse errorResponse = exception.Response as FtpWebResponse;
                // The server's status text is printed when there is one; without an FTP response,
                // as on a connection failure, the exception message is printed.
                string err = errorResponse != null ? errorResponse.StatusDescription : exception.Message;
                System.Console.WriteLine(err);
                // An error returns the same result as an empty directory.
                return new string[0];
            }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream())) {
                List<string> result = new List<string>();
                // ListDirectory returns one name per line, and reading stops when ReadLine returns
                // null at the end of the stream.
                string line = reader.ReadLine();
                while (line != null) {
                    result.Add(line);
                    line = reader.ReadLine();
                }

                return result.ToArray();
            }
        }

        public static void DownloadFileFromFtpServer(string remotePath, string localDestination, string username, string password) {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(remotePath);
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            request.KeepAlive = true;
            request.UsePassive = UsePassive;
            request.UseBinary = UseBinary;
            request.Credentials = new NetworkCredential(username, password);

            FtpWebResponse response;
            try
            {
                response = (FtpWebResponse)request.GetResponse();
            }
            catch (WebException exception)
            {
                FtpWebResponse errorResponse = exception.Response as FtpWebResponse;
                string err = errorResponse != null ? errorResponse.StatusDescription : exception.Message;
                System.Console.WriteLine(err);
                // Returning here leaves any existing file at localDestination untouched, because
                // the file is opened only after a response arrives.
                return;
            }

            Stream responseStream = response.GetResponseStream();

            // FileMode.Create overwrites an existing file at localDestination. The response is
            // closed, with its stream and connection, also when the file or a read fails.
            using (response)
            using (FileStream writer = new FileStream(localDestination, FileMode.Create))
            {
                long length = response.ContentLength;
                int bufferSize = 2048;
                int readCount;
                byte[] buffer = new byte[bufferSize];

                // Copies in chunks of up to 2048 bytes until Read returns 0 at the end of the
                // stream; a short read writes only readCount bytes.
                readCount = responseStream.Read(buffer, 0, bufferSize);
                while (readCount > 0)
                {
                    writer.Write(buffer, 0, readCount);
                    readCount = responseStream.Read(buffer, 0, bufferSize);
                }
            }
        }
    }
}
