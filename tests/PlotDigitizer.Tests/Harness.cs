using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PlotDitigizer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PlotDigitizer.Tests
{
    /// <summary>Answers the modal dialogs that an action opens, in order, and keeps each message box's text.</summary>
    static class Dialogs
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public static List<string> Run(Action action, params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            var messages = new List<string>();
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Modal || !form.Visible || !answered.Add(form))
                        continue;
                    var text = form.GetType().GetField("msgbox_text", Private);
                    if (text != null)
                        messages.Add((string)text.GetValue(form));
                    if (queue.Count > 0)
                        queue.Dequeue()(form);
                    else
                    {
                        messages.Add("unexpected dialog: " + form.Text);
                        form.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Empty(queue);
            return messages;
        }

        public static Action<Form> Reply(DialogResult result)
        {
            return form => form.DialogResult = result;
        }

        /// <summary>Types a path into an open or save file dialog, picks its filter and presses its OK button.</summary>
        public static Action<Form> File(string path, int filterIndex = 1)
        {
            return form =>
            {
                ((ComboBox)Field(Owner(form), "fileTypeComboBox")).SelectedIndex = filterIndex - 1;
                ((ComboBox)Field(Owner(form), "fileNameComboBox")).Text = path;
                ((Button)Field(Owner(form), "openSaveButton")).PerformClick();
            };
        }

        /// <summary>Picks a colour in a colour dialog and presses its OK button.</summary>
        public static Action<Form> Color(Color color)
        {
            return form =>
            {
                ((Panel)Field(Owner(form), "selectedColorPanel")).BackColor = color;
                ((Button)Field(Owner(form), "okButton")).PerformClick();
            };
        }

        /// <summary>The common dialog (file, colour, page setup) that a dialog window belongs to.</summary>
        public static object Owner(Form form)
        {
            return Field(form, "owner");
        }

        public static object Field(object target, string name)
        {
            for (Type type = target.GetType(); ; type = type.BaseType)
            {
                var field = type.GetField(name, Private | BindingFlags.DeclaredOnly);
                if (field != null)
                    return field.GetValue(target);
            }
        }
    }

    /// <summary>A PlotDigitizerForm as the program starts it, with its private parts reached by reflection.</summary>
    sealed class App : IDisposable
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>Pixel X, pixel Y, data X, data Y of three points on DrawPlot's image: 10 pixels a unit.</summary>
        public static readonly double[][] Linear = { new double[] { 50, 250, 0, 0 }, new double[] { 350, 250, 30, 0 }, new double[] { 50, 50, 0, 20 } };
        public readonly PlotDigitizerForm Form = new PlotDigitizerForm();

        /// <summary>A new App with DrawPlot's image open and calibrated on the given points.</summary>
        public static App Calibrated(double[][] points)
        {
            var app = new App();
            app.OpenImage(DrawPlot());
            Assert.Empty(app.Calibrate(points));
            return app;
        }

        public App()
        {
            Form.Show();
        }

        public T Get<T>(string field)
        {
            return (T)Dialogs.Field(Form, field);
        }

        public void Set(string field, object value)
        {
            typeof(PlotDigitizerForm).GetField(field, Private).SetValue(Form, value);
        }

        public DataGridView Table { get { return Get<DataGridView>("dataGridView"); } }
        public CalibrateForm Calibration { get { return Get<CalibrateForm>("calibrateForm"); } }
        public ZoomForm Zoom { get { return Get<ZoomForm>("zoomWindow"); } }
        public Image Picture { get { return Get<PictureBox>("pictureBox").Image; } }
        public Bitmap Magnified { get { return (Bitmap)((PictureBox)Dialogs.Field(Zoom, "zoomPictureBox_")).Image; } }

        public string Status(string label)
        {
            return Get<ToolStripStatusLabel>(label + "ToolStripStatusLabel").Text;
        }

        public List<string> Click(string item, params Action<Form>[] answers)
        {
            return Dialogs.Run(() => Get<ToolStripItem>(item).PerformClick(), answers);
        }

        public List<string> Mouse(int x, int y, MouseButtons button = MouseButtons.None, params Action<Form>[] answers)
        {
            var box = Get<PictureBox>("pictureBox");
            var args = new MouseEventArgs(button, 1, x, y, 0);
            Invoke(box, "OnMouseMove", args);
            return button == MouseButtons.None ? new List<string>() : Dialogs.Run(() => Invoke(box, "OnMouseDown", args), answers);
        }

        /// <summary>Opens an image through File > Open Image; the answers go to the questions asked before the file dialog.</summary>
        public List<string> OpenImage(string path, params Action<Form>[] answers)
        {
            return Click("openImageToolStripMenuItem", answers.Concat(new[] { Dialogs.File(path) }).ToArray());
        }

        /// <summary>Clicks three pixels in the Calibrate Form, types their data values and presses Calibrate.</summary>
        public List<string> Calibrate(double[][] points, params Action<Form>[] answers)
        {
            Click("calibratePlotToolStripMenuItem");
            var grid = Calibration.calibrateDataGridView;
            for (int i = 0; i < points.Length; i++)
            {
                Mouse((int)points[i][0], (int)points[i][1], MouseButtons.Left);
                grid[2, i].Value = points[i][2].ToString("R");
                grid[3, i].Value = points[i][3].ToString("R");
            }
            return Dialogs.Run(() => Press("calibrateButton"), answers);
        }

        /// <summary>Presses a button of the Calibrate Form.</summary>
        public void Press(string button)
        {
            ((Button)Dialogs.Field(Calibration, button)).PerformClick();
        }

        public static void Invoke(object target, string method, params object[] args)
        {
            Type type = target.GetType();
            while (type.GetMethod(method, Private | BindingFlags.DeclaredOnly) == null)
                type = type.BaseType;
            type.GetMethod(method, Private | BindingFlags.DeclaredOnly).Invoke(target, args);
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
            {
                Set("fileModified", false);
                Form.Close();
            }
            Zoom.Dispose();
            Calibration.Dispose();
        }

        /// <summary>Draws a white plot image with black axes and saves it as a PNG in a new folder.</summary>
        public static string DrawPlot(int width = 400, int height = 300)
        {
            string folder = Path.Combine(Path.GetTempPath(), "pdtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "plot.png");
            using (var bitmap = new Bitmap(width, height))
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.DrawLine(Pens.Black, 50, height - 50, width - 20, height - 50);
                g.DrawLine(Pens.Black, 50, 20, 50, height - 50);
                bitmap.Save(file, ImageFormat.Png);
            }
            return file;
        }
    }
}
