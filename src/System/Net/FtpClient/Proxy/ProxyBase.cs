using System;
using System.Net.Sockets;

namespace System.Net.FtpClient.Proxy
{
	/// <summary>
	/// A base class for defining proxy type functions
	/// </summary>
	public abstract class ProxyBase
	{

		Socket socket;
		string username;

		/// <summary>
		/// Establishes a connection to a remote host on the specified port
		/// </summary>
		/// <param name="host">Remote hostname or IP address</param>
		/// <param name="port">Remote port</param>
		public abstract void Connect(string host, int port);

		/// <summary>
		/// Initializes an proxy type object
		/// </summary>
		/// <param name="socket">Socket to work with</param>
		/// <param name="username">Authentication username</param>
		public ProxyBase(Socket socket, string username)
		{
			Socket = socket;
			Username = username;
		}

		/// <summary>
		/// Socket to work with
		/// </summary>
		protected Socket Socket
		{
			get { return this.socket; }
			// A null value is ignored and the field is kept, so passing null to the constructor
			// leaves the field null.
			set { if(value != null) this.socket = value; }
		}

		/// <summary>
		/// Authentication username
		/// </summary>
		protected string Username
		{
			get { return this.username; }
			set { if(value != null) this.username = value; }
		}

		/// <summary>
		/// Converts an integer to a byte array containing the first and second bytes
		/// of the integer.
		/// </summary>
		/// <param name="port">Integer to convert</param>
		/// <returns>A byte() array with length 2.</returns>
		protected byte[] GetPortBytes(int port)
		{
			byte[] portBytes = new byte[2];
			// High byte first, e.g. 8080 gives {31, 144} and 21 gives {0, 21}; a port outside
			// 0–65535 makes Convert.ToByte throw OverflowException.
			portBytes[0] = Convert.ToByte(port / 256);
			portBytes[1] = Convert.ToByte(port % 256);

			return portBytes;
		}

		/// <summary>
		/// Read the specified number of bytes from the socket
		/// </summary>
		/// <param name="number">Number of bytes to read</param>
		protected byte[] Read(int number)
		{
			byte[] bytes = new byte[number];
			int read = 0;

			// Receive may return fewer bytes than asked for, so each call fills the rest of the
			// buffer starting at offset read; 0 means the proxy closed the connection.
			while(read != number)
			{
				int received = Socket.Receive(bytes, read, number - read, SocketFlags.None);
				if (received == 0) throw new SocketException((int)SocketError.ConnectionReset);
				read += received;
			}

			return bytes;
		}
	}
}
