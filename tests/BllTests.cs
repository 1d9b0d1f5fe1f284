/*
 * Tests the business classes against the real CarManager.db beside the test binaries. Parallel
 * runs are turned off because every test, including FormTests, shares that file and the static
 * PublicData. Most tests build a login code from a fresh GUID and filter rows by it, so rows left
 * by earlier runs do not change their results. The database test deletes the file to check that it
 * is created again.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using CarManager.BaseInfo;
using CarManager.Bll;
using HZSoft.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CarManager.Tests
{
    public class BllTests
    {
        /// <summary>
        /// Stores the Name as "Name " plus the login code, which CarRegister later expects in the
        /// 车主 column; FormTests reuses this helper.
        /// </summary>
        internal static HZ_User AddUser(string loginCode, string pwd)
        {
            HZ_User user = new HZ_User { LoginCode = loginCode, Name = "Name " + loginCode, Pwd = pwd, IsManager = false };
            Assert.True(new BllUser().InsertModel(user));
            return user;
        }

        internal static DataRow UserRow(string loginCode)
        {
            // Gives null when the code is absent, and throws if two rows share the code.
            return new BllUser().GetModelList().Rows.Cast<DataRow>().SingleOrDefault(r => (string)r["LoginCode"] == loginCode);
        }

        private static DataRow[] CarRows(string owner)
        {
            // Filters on the raw Owner column, which holds the login code, so cars from other
            // tests are ignored.
            return new BllCar().GetModelList().Rows.Cast<DataRow>().Where(r => (string)r["Owner"] == owner).ToArray();
        }

        [Fact]
        public void CarRegister()
        {
            string owner = "car" + Guid.NewGuid().ToString("N");
            AddUser(owner, "pw");
            BllCar bll = new BllCar();
            Assert.True(bll.InsertModel(new CAR_Car { PlateNO = "A1", FrameNO = "F1", Owner = owner, ServiceMileage = 12.5m }));
            Assert.True(bll.InsertModel(new CAR_Car { PlateNO = "A2", Owner = owner }));

            DataRow[] rows = CarRows(owner);
            Assert.Equal(new[] { "A1", "A2" }, rows.Select(r => (string)r["PlateNO"]).OrderBy(p => p));
            // 车主 holds the owner's Name, for example "Name car…" as set by AddUser, rather than
            // the Owner code.
            Assert.All(rows, r => Assert.Equal("Name " + owner, r["车主"]));
            // New cars start in State 0; Convert.ToInt64 is used because SQLite integers come back
            // as long.
            Assert.All(rows, r => Assert.Equal(0L, Convert.ToInt64(r["State"])));

            int id = Convert.ToInt32(rows.Single(r => (string)r["PlateNO"] == "A1")["ID"]);
            // The update is found by ID and replaces plate, frame, mileage and remark.
            Assert.True(bll.UpdateModel(new CAR_Car { ID = id, PlateNO = "B1", FrameNO = "F9", Owner = owner, ServiceMileage = 99m, Remark = "r" }));
            DataRow edited = CarRows(owner).Single(r => Convert.ToInt32(r["ID"]) == id);
            Assert.Equal("B1", edited["PlateNO"]);
            // Read through Hz_TypeChange_ToDecimal so the check does not depend on the numeric
            // type SQLite returns.
            Assert.Equal(99m, edited["ServiceMileage"].Hz_TypeChange_ToDecimal());

            // UpdateState(id, 2) sets the State column to 2, as the next line reads back.
            Assert.True(bll.UpdateState(id, 2));
            Assert.Equal(2L, Convert.ToInt64(CarRows(owner).Single(r => Convert.ToInt32(r["ID"]) == id)["State"]));

            Assert.True(bll.DeleteModel(id));
            // Only A2 remains for this owner after A1's row is deleted.
            Assert.Equal(new[] { "A2" }, CarRows(owner).Select(r => (string)r["PlateNO"]));
        }

        [Fact]
        public void UserAccounts()
        {
            string code = "user" + Guid.NewGuid().ToString("N");
            BllUser bll = new BllUser();
            Assert.True(bll.InsertModel(new HZ_User { LoginCode = code, Name = "Li", Pwd = "p1", Sex = 1, Email = "e@x", Telephone = "123", IsManager = false }));
            DataRow row = UserRow(code);
            Assert.Equal("Li", row["Name"]);
            Assert.Equal("p1", row["Pwd"]);
            Assert.Equal(1, row["Sex"].Hz_TypeChange_ToInt());

            int id = Convert.ToInt32(row["ID"]);
            Assert.True(bll.UpdateModel(new HZ_User { ID = id, LoginCode = code, Name = "Wang", Pwd = "p1", Email = "f@x", IsManager = true }));
            Assert.Equal("Wang", UserRow(code)["Name"]);
            Assert.Equal("f@x", UserRow(code)["Email"]);

            // The new password comes first and the login code second.
            Assert.True(bll.UpdatePwd("p2", code));
            Assert.Equal("p2", UserRow(code)["Pwd"]);

            Assert.True(bll.DeleteModel(id));
            Assert.Null(UserRow(code));
        }

        [Fact]
        public void TypeChangeGivesEmptyValuesForNullDbNullAndBadText()
        {
            Assert.Equal(string.Empty, ((object)null).Hz_TypeChange_ToString());
            Assert.Equal(string.Empty, DBNull.Value.Hz_TypeChange_ToString());
            Assert.Equal(0m, DBNull.Value.Hz_TypeChange_ToDecimal());
            Assert.Equal(0m, "abc".Hz_TypeChange_ToDecimal());
            Assert.Equal(0, ((object)null).Hz_TypeChange_ToInt());
            // "1.5" does not parse as an int, so the result is 0 rather than a rounded value.
            Assert.Equal(0, "1.5".Hz_TypeChange_ToInt());
            // Only text that bool.TryParse accepts counts, so "yes" gives false.
            Assert.False("yes".Hz_TypeChange_ToBlean());

            Assert.Equal(1250.50m, "1250.50".Hz_TypeChange_ToDecimal());
            Assert.Equal(7, 7.Hz_TypeChange_ToInt());
            Assert.True(true.Hz_TypeChange_ToBlean());
        }

        [Fact]
        public void SqlLiteHelperCreatesTheDatabaseAndThrowsOnFailure()
        {
            // Without the file, the next call creates it from CarManager.sql, so both tables start
            // empty.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CarManager.db"));
            Assert.Equal(0, new BllCar().GetModelList().Rows.Count);
            Assert.Equal(0, new BllUser().GetModelList().Rows.Count);

            // An update or delete that matches no row returns false rather than throwing.
            Assert.False(new BllUser().UpdatePwd("x", "nobody"));
            Assert.False(new BllCar().DeleteModel(-1));
            // SQL errors reach the caller as SQLiteException from both helper methods.
            Assert.ThrowsAny<SQLiteException>(() => SqlLiteHelper.UpdateData("update NoSuchTable set A=1", false));
            Assert.ThrowsAny<SQLiteException>(() => SqlLiteHelper.GetDataTable("select * from NoSuchTable"));
        }
    }
}
