using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.ActivityData;
using CymeZa.Application.Windows.CheckIn.Classes;
using CymeZa.Application.Windows.CheckIn.Forms;
using CymeZa.PrintServices.ZPL;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CheckIn.Tests
{
    /// <summary>
    /// The kiosk as a user starts it, against the data-service stand-in (fresh from its seed for each test
    /// class): the registry, the label spool and the message boxes the kiosk shows.
    /// </summary>
    public class Kiosk : DataServicesFixture
    {
        /// <summary>
        /// This is the key the kiosk reads; each Start deletes it, so no state carries over from an
        /// earlier start.
        /// </summary>
        public const string RegistryPath = @"Software\TorsaFen\Checkin";
        private Timer _messageBoxWatch;

        public AppController App { get; private set; }

        /// <summary>The message boxes the kiosk showed (caption: text); each is closed as if cancelled.</summary>
        public List<string> MessageBoxes { get; } = new List<string>();

        /// <summary>
        /// Starts the kiosk as Main does: on a machine with no stored church, or with the church code that
        /// church authentication stores (the registry value CC).
        /// </summary>
        public AppController Start(bool storedChurch)
        {
            App?.StartInactiveTimer(false);   // the kiosk started before: its five-minute timer would act on this one
            CloseForms();
            // With false, a missing key is not an error.
            Registry.CurrentUser.DeleteSubKeyTree(RegistryPath, false);
            if (storedChurch)
            {
                string churchCode = PointAt(new CymeZa.Application.Windows.CheckIn.ChurchData.ChurchDataService()).EncodeChurch("1:" + Environment.MachineName);
                Registry.CurrentUser.CreateSubKey(RegistryPath).SetValue("CC", churchCode);
            }
            // The spool is emptied so that Labels returns only this start's print jobs.
            if (Directory.Exists(PrintZPL.SpoolFolder))
            {
                Directory.Delete(PrintZPL.SpoolFolder, true);
            }
            // This name matches the default folder that Labels reads.
            PrintZPL.DefaultPrinter = "LPT1";
            PrinterController.IsCutterOn = false;
            // The watch starts before init, because init can already show message boxes.
            WatchMessageBoxes();

            App = new AppController();
            SplashScreen splash = new SplashScreen(App);
            splash.Show();
            App.init(splash);
            splash.Close();
            return App;
        }

        /// <summary>
        /// The state the activity-code screen reaches after the church-licence check, for an activity code:
        /// the activity and its active check-ins as the stand-in answers them, then the given form shown.
        /// </summary>
        public AppController BehindLicence(int activityCode, Func<AppController, BaseForm> form)
        {
            Start(true);
            Activity activity = App.ActivitySoap.FetchActivityForCheckinCode(activityCode, App.ChurchId, App.CheckInMachineId);
            // The activity id is read from the first Activity row the code returns.
            int activityId = (int)activity.Tables["Activity"].Rows[0]["ACTIVITY_ID"];
            CurrentActiveCheckins checkins = App.ActivitySoap.FetchCurrentActiveCheckinsForActivity(activityId, App.ChurchId, App.CheckInMachineId);
            App.IsGlobalActivity = false;
            App.ActivityDS = activity;
            App.CurrentActiveCheckinsDS = checkins;
            App.CurrentActivityCheckinLabel = checkins.ACTIVE_CHECKIN[0].ACTIVITY_NAME;
            // The default check-in is set only when exactly one check-in is active; otherwise it
            // is left as it was.
            if (checkins.ACTIVE_CHECKIN.Count == 1)
            {
                App.CurrentDefaultActiveCheckin = checkins.ACTIVE_CHECKIN[0];
            }
            // The form is built only after the app state above is set.
            App.changeToForm(form(App));
            return App;
        }

        /// <summary>The ZPL of every print job so far, oldest first.</summary>
        public List<string> Labels(string printer = "LPT1")
        {
            string folder = Path.Combine(PrintZPL.SpoolFolder, printer);
            return Directory.Exists(folder)
                ? Directory.GetFiles(folder, "*.zpl").OrderBy(f => f).Select(File.ReadAllText).ToList()
                : new List<string>();
        }

        public static T Control<T>(Control form, string name) where T : Control
        {
            // Only one base level is searched, for fields declared on a shared base form. An
            // unknown name leaves field null and throws on GetValue.
            FieldInfo field = form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                ?? form.GetType().BaseType.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return (T)field.GetValue(form);
        }

        public static void Click(Control form, string buttonName) => Control<Button>(form, buttonName).PerformClick();

        private void WatchMessageBoxes()
        {
            MessageBoxes.Clear();
            _messageBoxWatch?.Dispose();
            // A Windows Forms timer ticks on the UI thread, so it also runs inside a message box's
            // modal loop; that is how open boxes get closed.
            _messageBoxWatch = new Timer { Interval = 300 };
            _messageBoxWatch.Tick += (sender, e) =>
            {
                // ToList copies the list first, because closing a box changes OpenForms during the
                // loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // If the private text field is absent, only the caption and ": " are recorded.
                    MessageBoxes.Add(box.Text + ": " + text?.GetValue(box));
                    box.Close();
                }
            };
            _messageBoxWatch.Start();
        }

        private static void CloseForms()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }

        public override void Dispose()
        {
            _messageBoxWatch?.Dispose();
            App?.StartInactiveTimer(false);
            CloseForms();
            base.Dispose();
        }
    }
}
