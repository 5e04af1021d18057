using System;
using System.Windows.Forms;

namespace ValleNia {
    static class Program {
        [STAThread]
        static void Main()
        {
            var form = new Form { Width = 640, Height = 240 };
            // Docked controls added later sit higher: the header goes above the bar.
            form.Controls.Add(new ProgressLine { Dock = DockStyle.Top, Height = 6, Value = 40 });
            form.Controls.Add(new HeaderPanel { Dock = DockStyle.Top, Height = 96 });
            Application.Run(form);
        }
    }
}
