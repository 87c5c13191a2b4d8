// Stand-in for the System.Net.FtpClient library: the enums, delegate and types its callers use.
using System;

namespace System.Net.FtpClient
{
	/// <summary>
	/// Data type of a transfer.
	/// </summary>
	public enum FtpDataType
	{
		/// <summary>
		/// Only Binary exists here; the library also offers ASCII.
		/// </summary>
		Binary
	}

	/// <summary>
	/// Encryption of the connection.
	/// </summary>
	public enum FtpSslMode
	{
		None
	}

	/// <summary>
	/// Handler of the transfer progress event.
	/// </summary>
	public delegate void FtpTransferProgress(FtpTransferInfo e);

	/// <summary>
	/// Progress of a running transfer.
	/// </summary>
	public class FtpTransferInfo
	{
		/// <summary>
		/// Transferred part of the file, 0 to 100.
		/// </summary>
		public double Percentage { get; private set; }

		/// <summary>
		/// True once the whole file has been transferred.
		/// </summary>
		public bool Complete { get; private set; }

		public FtpTransferInfo(double percentage, bool complete)
		{
			Percentage = percentage;
			Complete = complete;
		}
	}

	/// <summary>
	/// The server refused a command.
	/// </summary>
	public class FtpCommandException : Exception
	{
		/// <summary>
		/// The server's three-digit reply code, e.g. "550".
		/// </summary>
		public string CompletionCode { get; private set; }

		public FtpCommandException(string code, string message) : base(message)
		{
			CompletionCode = code;
		}
	}
}
