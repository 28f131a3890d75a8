// Stand-in for the host's driver base class.
namespace IT_ABS
{
	public abstract class DLL_NF
	{
		public static int DualTipo;
		public string Porta;
		public abstract bool AbrirGaveta();
	}
}
