/*
 * Signs a user in from the command line and then opens the two dialogs. The user is found by
 * scanning the whole user table for the login code, and is created with the given password when it
 * is missing. The password is checked, and the user is then stored in PublicData before the
 * password dialog opens, because that dialog works on that user. An optional plate is added as a
 * car owned by that user, and every car is listed. Exit code 2 means too few arguments, 1 means a
 * wrong password, and 0 means everything else.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CarManager.Bll;
using CarManager.管理员资料库;
using CarManager.用车申请;

namespace CarManager.Example
{
    /// <summary>
    /// The caller's part: signs a user in, adds a car, then opens the two dialogs.
    /// Usage: Example.exe LoginCode Pwd [PlateNO]
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: Example.exe LoginCode Pwd [PlateNO]");
                return 2;
            }
            string loginCode = args[0];
            BllUser bllUser = new BllUser();
            DataRow user = FindUser(bllUser, loginCode);
            if (user == null)
            {
                // An unknown login code becomes a new non-manager user with this password, so the
                // check below passes for it.
                bllUser.InsertModel(new HZ_User { LoginCode = loginCode, Name = loginCode, Pwd = args[1], IsManager = false });
                user = FindUser(bllUser, loginCode);
            }
            // This is an exact, case-sensitive string comparison against the stored Pwd column.
            if ((string)user["Pwd"] != args[1])
            {
                Console.WriteLine("wrong password for " + loginCode);
                return 1;
            }
            PublicData.LoginCode = loginCode;
            PublicData.Pwd = args[1];

            BllCar bllCar = new BllCar();
            if (args.Length > 2)
            {
                bllCar.InsertModel(new CAR_Car { PlateNO = args[2], Owner = loginCode });
            }
            foreach (DataRow car in bllCar.GetModelList().Rows)
            {
                // 车主 holds the owner's Name rather than the login code; for a user created above,
                // the two are the same.
                Console.WriteLine("car {0}: {1}, state {2}, 车主 {3}", car["ID"], car["PlateNO"], car["State"], car["车主"]);
            }

            new AlterPasswordForm().ShowDialog();
            // The row is read again so the output shows what the dialog actually stored.
            Console.WriteLine("stored password: " + FindUser(bllUser, loginCode)["Pwd"]);

            FormUseCarMoney money = new FormUseCarMoney();
            // UseMoney and UseMoneyRemark are read only after OK; any other result counts as
            // cancelled.
            if (money.ShowDialog() == DialogResult.OK)
            {
                Console.WriteLine("用车费用: {0} ({1})", money.UseMoney, money.UseMoneyRemark);
            }
            else
            {
                Console.WriteLine("用车费用 cancelled");
            }
            return 0;
        }

        private static DataRow FindUser(BllUser bllUser, string loginCode)
        {
            // Reads the whole table and takes the first row whose code matches, or null when none
            // does.
            return bllUser.GetModelList().Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["LoginCode"] == loginCode);
        }
    }
}
