namespace Example
{
    using System;
    using System.Windows.Forms;
    using PsgBase;

    static class Program
    {
        // Loads the data file into the server's stand-in, then shows the view, or the lookup and
        // what it picked.
        [STAThread]
        static void Main(string[] args)
        {
            DataServer.Load(args[0]);
            if (args.Length > 1 && args[1] == "lookup")
            {
                LookupGrid lookup = new LookupGrid(typeof(Template2.Template2));
                if (lookup.ShowDialog() == DialogResult.OK)
                    Console.WriteLine(lookup.PickedKey + " " + lookup.PickedDisplay);
            }
            else
                Application.Run(new ViewGrid(typeof(Template2.Template2)));
        }
    }
}
