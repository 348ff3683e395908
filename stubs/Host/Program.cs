// Stands in for the phone's platform head: starts the app as MainActivity would and plays its
// screen on standard input/output (commands: see Screen.Execute and shared/DESIGN.md).
using System;
using System.Threading;

namespace Host
{
    public static class Program
    {
        public static int Main()
        {
            var ui = HostPlatform.Init();
            var app = ui.Invoke(() =>
            {
                var created = new MBx380.App();
                created.SendStart();
                return created;
            });
            var screen = new Screen(app, ui);
            screen.Start();

            string line;
            while (!screen.QuitRequested && (line = Console.ReadLine()) != null)
            {
                // "wait MS" lets a script give the app time (e.g. for a network answer).
                if (line.StartsWith("wait ") && int.TryParse(line.Substring(5), out int ms))
                {
                    Thread.Sleep(ms);
                    continue;
                }
                string output = screen.Execute(line);
                if (output != "")
                    Console.WriteLine(output);
                Console.Out.Flush();
            }
            return 0;
        }
    }
}
