// Stand-in for the System.Net.FtpClient library: a small client over the framework's FtpWebRequest.
using System;
using System.IO;
using System.Net.Sockets;

namespace System.Net.FtpClient
{
	/// <summary>
	/// FTP client: passive mode, binary transfers, one connection per command. Paths starting
	/// with '/' are taken from the login directory, others from the working directory.
	/// </summary>
	public class FtpClient
	{
		string workingDirectory = "/";

		#region Properties

		/// <summary>
		/// Host name or address of the server.
		/// </summary>
		public string Server { get; set; }

		public string Username { get; set; }

		public string Password { get; set; }

		public int Port { get; set; } = 21;

		/// <summary>
		/// Only FtpSslMode.None (plain FTP) is offered.
		/// </summary>
		public FtpSslMode SslMode { get; set; }

		/// <summary>
		/// Milliseconds to wait for the server.
		/// </summary>
		public int ReadTimeout { get; set; } = 15000;

		/// <summary>
		/// Raised while a file moves, and once more with Complete set at its end.
		/// </summary>
		public event FtpTransferProgress TransferProgress;

		#endregion

		#region Commands

		/// <summary>
		/// Sets the directory that relative paths and Upload use.
		/// </summary>
		public void SetWorkingDirectory(string path)
		{
			workingDirectory = FullPath(path);
		}

		public void CreateDirectory(string path)
		{
			Run(path, WebRequestMethods.Ftp.MakeDirectory, null, null);
		}

		/// <summary>
		/// True when the server lists the directory; false when it answers 550.
		/// </summary>
		public bool DirectoryExists(string path)
		{
			try
			{
				Run(path.TrimEnd('/') + "/", WebRequestMethods.Ftp.ListDirectory, null, null);
				return true;
			}
			catch (FtpCommandException e) when (e.CompletionCode == "550")
			{
				return false;
			}
		}

		/// <summary>
		/// Downloads the remote file to the local path; a missing remote file throws
		/// FtpCommandException "550" before the local file is created.
		/// </summary>
		public void Download(string remote, string local, FtpDataType type)
		{
			// The size comes from the file's listing line ("-rw-r--r-- 1 owner group SIZE ..."):
			// Mono sends SIZE before TYPE I, and servers refuse SIZE in ASCII mode.
			long size = 0;
			Run(remote, WebRequestMethods.Ftp.ListDirectoryDetails, null, r =>
			{
				using (var reader = new StreamReader(r.GetResponseStream()))
				{
					var fields = reader.ReadToEnd().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
					if (fields.Length > 4)
						long.TryParse(fields[4], out size);
				}
			});
			Run(remote, WebRequestMethods.Ftp.DownloadFile, null, r =>
			{
				using (var source = r.GetResponseStream())
				using (var target = File.Create(local))
					Copy(source, target, size);
			});
		}

		/// <summary>
		/// Uploads the local file under its own name into the working directory.
		/// </summary>
		public void Upload(string local)
		{
			Run(Path.GetFileName(local), WebRequestMethods.Ftp.UploadFile, request =>
			{
				using (var source = File.OpenRead(local))
				using (var target = request.GetRequestStream())
					Copy(source, target, source.Length);
			}, null);
		}

		#endregion

		#region Private methods

		string FullPath(string path)
		{
			return path.StartsWith("/") ? path : workingDirectory.TrimEnd('/') + "/" + path;
		}

		/// <summary>
		/// Sends one command; a refusal becomes FtpCommandException with the reply code, a
		/// failed connection SocketException and any other failure IOException.
		/// </summary>
		void Run(string path, string method, Action<FtpWebRequest> send, Action<FtpWebResponse> receive)
		{
			try
			{
				var request = (FtpWebRequest)WebRequest.Create(new UriBuilder("ftp", Server, Port, FullPath(path)).Uri);
				request.Method = method;
				request.Credentials = new NetworkCredential(Username, Password);
				request.UsePassive = true;
				request.UseBinary = true;
				request.EnableSsl = SslMode != FtpSslMode.None;
				request.KeepAlive = false;
				request.Proxy = null;
				request.Timeout = request.ReadWriteTimeout = ReadTimeout;

				send?.Invoke(request);
				using (var response = (FtpWebResponse)request.GetResponse())
					receive?.Invoke(response);
			}
			catch (WebException e)
			{
				// Mono gives a response with code 0 when no reply came.
				var response = e.Response as FtpWebResponse;
				if (response != null && response.StatusCode != FtpStatusCode.Undefined)
					throw new FtpCommandException(((int)response.StatusCode).ToString(), response.StatusDescription.Trim());
				if (e.Status == WebExceptionStatus.ConnectFailure)
					throw new SocketException((int)SocketError.ConnectionRefused);
				if (e.Status == WebExceptionStatus.NameResolutionFailure)
					throw new SocketException((int)SocketError.HostNotFound);
				throw new IOException(e.Message, e);
			}
		}

		void Copy(Stream source, Stream target, long size)
		{
			var buffer = new byte[65536];
			long done = 0;
			int read;
			while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
			{
				target.Write(buffer, 0, read);
				done += read;
				TransferProgress?.Invoke(new FtpTransferInfo(size > 0 ? done * 100.0 / size : 0, false));
			}
			TransferProgress?.Invoke(new FtpTransferInfo(100, true));
		}

		#endregion
	}
}
