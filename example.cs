#:project src
// The host's part: open the drawer on the port given.
Console.WriteLine(new IT_DGMFDNF.IT_DGMFDNF { Porta = args[0] }.AbrirGaveta() ? "Drawer opened" : "Drawer did not open");
