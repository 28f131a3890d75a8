/*
 * Subclasses DLL_NF, sets its static DualTipo when constructed, and overrides AbrirGaveta to write
 * a fixed five-byte sequence to the serial port named by Porta.
 */
using IT_ABS;
using System;

namespace IT_DGMFDNF
{
	public class IT_DGMFDNF : DLL_NF
	{
		public IT_DGMFDNF()
		{
			DLL_NF.DualTipo = 1;
		}

		public override bool AbrirGaveta()
		{
			try
			{
				System.IO.Ports.SerialPort port;
				byte[] buffer = new byte[]
				{
					Convert.ToByte(27),
					Convert.ToByte(112),
					Convert.ToByte(0),
					Convert.ToByte(50),
					Convert.ToByte(50)
				};

				// An empty or null Porta returns false before any port is created.
				if (Porta == "" || Porta == null)
				{
					return false;
				}

				using (port = new System.IO.Ports.SerialPort(Porta, 115200, System.IO.Ports.Parity.Even, 8, System.IO.Ports.StopBits.One))
				{
					port.Open();
					port.Write(buffer, 0, buffer.Length);
					port.Close();
				}
				return true;
			}
			catch
			{
				// Any failure to open or write to the port is reported as false.
				return false;
			}
		}
	}
}
