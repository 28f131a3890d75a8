/*
 * Runs the driver against a pseudo-terminal made by socat, checking its result and the bytes it
 * writes, and checks that it reports failure for an empty path or /dev/null.
 */
#:package xunit.v3@3.2.2
#:project ../src
using System.Diagnostics;
using Xunit;

public class DriverTests
{
	[Fact]
	public void OpensDrawer()
	{
		var port = Path.Combine(Directory.CreateTempSubdirectory().FullName, "tty");
		var socat = Process.Start(new ProcessStartInfo("socat", $"-T 5 -u pty,raw,link={port} stdout") { RedirectStandardOutput = true })!;
		while (!File.Exists(port)) Thread.Sleep(50);
		Assert.True(new IT_DGMFDNF.IT_DGMFDNF { Porta = port }.AbrirGaveta());
		var output = new MemoryStream();
		// This returns when socat quits after five idle seconds (-T 5), so every byte written is
		// captured.
		socat.StandardOutput.BaseStream.CopyTo(output);
		Assert.Equal(new byte[] { 27, 112, 0, 50, 50 }, output.ToArray());
	}

	[Fact]
	public void FailsWithoutUsablePort()
	{
		Assert.False(new IT_DGMFDNF.IT_DGMFDNF { Porta = "" }.AbrirGaveta());
		Assert.False(new IT_DGMFDNF.IT_DGMFDNF { Porta = "/dev/null" }.AbrirGaveta());
	}
}
