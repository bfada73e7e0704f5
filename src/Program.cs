using System;
using System.Linq;
using System.Windows.Forms;

namespace rental
{
    public static class Program
    {
        /// <summary>
        /// Opens the main database, logs in, runs the daily closing, then the main menu (or, with
        /// /convert, the database import).
        /// </summary>
        [STAThread]
        static void Main(string[] pArgs)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Common.DBController = Common.OpenDatabase(Common.GetDatabaseInfo());

            using (LoginForm _Login = new LoginForm())
            {
                if (_Login.ShowDialog() != DialogResult.OK) return;
            }
            DailyClosing();

            if (pArgs.Contains("/convert", StringComparer.OrdinalIgnoreCase)) Application.Run(new Master.DB.ConverterForm());
            else Application.Run(new MainMenu());
        }

        /// <summary>
        /// Closes the check-ins left open before today, then charges the booked days without a
        /// visit over the last absent_days days up to yesterday.
        /// </summary>
        public static void DailyClosing()
        {
            DateTime _Today = Common.DBController.GetSystemDateTime().Date;
            Room.Helper.CalculateAdjustment();
            Room.Helper.CalculateAbsent(_Today.AddDays(-Common.GetSetting<int>("absent_days", 7)), _Today.AddDays(-1));
        }
    }
}
