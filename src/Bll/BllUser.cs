/*
 * Reads and writes rows of the HZ_User table in SQLite through SqlLiteHelper. It lists every user,
 * inserts one, updates one by ID, changes a password by login code and deletes one by ID. Each
 * write returns the bool from SqlLiteHelper.UpdateData. Model fields pass through the
 * HZSoft.Common conversion helpers before they are bound as named parameters.
 */
using System.Linq;
using CarManager.BaseInfo;
using HZSoft.Common;
using System.Data;
using System.Data.SQLite;

namespace CarManager.Bll
{
    public class BllUser
    {
        public DataTable GetModelList()
        {
            string sql = "select u.* from HZ_User u";
            return SqlLiteHelper.GetDataTable(sql);
        }

        public bool InsertModel(HZ_User model)
        {
            // Parameters are matched to placeholders by name, so the array below need not follow
            // the order of the column list.
            string sql = "insert into HZ_User (LoginCode,Name,Pwd,Telephone,Email,Sex,IsManager ) values(@LoginCode,@Name,@Pwd,@Telephone,@Email,@Sex,@IsManager)";
            SQLiteParameter[] parameter = new SQLiteParameter[]{ 
                new SQLiteParameter("@LoginCode",model.LoginCode.Hz_TypeChange_ToString()),
                new SQLiteParameter("@Name",model.Name.Hz_TypeChange_ToString()),
                new SQLiteParameter("@Pwd",model.Pwd.Hz_TypeChange_ToString()),
                new SQLiteParameter("@Sex",model.Sex.Hz_TypeChange_ToString()),
                new SQLiteParameter("@Email",model.Email.Hz_TypeChange_ToString()),
                new SQLiteParameter("@Sex",model.Sex.Hz_TypeChange_ToInt()),
                new SQLiteParameter("@IsManager",model.IsManager.Hz_TypeChange_ToBlean()),
                new SQLiteParameter("@Telephone",model.Telephone.Hz_TypeChange_ToString())
            };
            return SqlLiteHelper.UpdateData(sql, false, parameter);
        }

        public bool UpdateModel(HZ_User model)
        {
            // Every column except ID is rewritten from the model, so the caller must pass a fully
            // filled model. ID only selects the row.
            string sql = "Update HZ_User set LoginCode=@LoginCode,Name=@Name,Pwd=@Pwd,Telephone=@Telephone,IsManager=@IsManager,Email=@Email,Sex=@Sex where ID=@id";
            SQLiteParameter[] parameter = new SQLiteParameter[]{ 
                new SQLiteParameter("@id",model.ID),
                new SQLiteParameter("@LoginCode",model.LoginCode.Hz_TypeChange_ToString()),
                new SQLiteParameter("@Name",model.Name.Hz_TypeChange_ToString()),
                new SQLiteParameter("@Pwd",model.Pwd.Hz_TypeChange_ToString()),
                new SQLiteParameter("@Sex",model.Sex.Hz_TypeChange_ToString()),
                new SQLiteParameter("@Email",model.Email.Hz_TypeChange_ToString()),
                new SQLiteParameter("@IsManager",model.IsManager.Hz_TypeChange_ToBlean()),
                new SQLiteParameter("@Telephone",model.Telephone.Hz_TypeChange_ToString())
            };
            return SqlLiteHelper.UpdateData(sql, false, parameter);
        }
        /// <summary>
        /// Keyed by LoginCode rather than ID, so a caller that knows only the login can use it. If
        /// several rows share a LoginCode, each of them gets the new password.
        /// </summary>
        public bool UpdatePwd(string Pwd,string LoginCode)
        {
            string sql = "Update HZ_User set Pwd=@Pwd where LoginCode=@LoginCode";
            SQLiteParameter[] parameter = new SQLiteParameter[]{ 
                new SQLiteParameter("@Pwd",Pwd ?? string.Empty),
                new SQLiteParameter("@LoginCode",LoginCode ?? string.Empty)
            };
            return SqlLiteHelper.UpdateData(sql, false, parameter);
        }

        public bool DeleteModel(int id)
        {
            // For id 5 the text becomes DELETE FROM HZ_User where ID='5'.
            string sql = "DELETE FROM HZ_User where ID='" + id.ToString() + "'";

            return CarManager.BaseInfo.SqlLiteHelper.UpdateData(sql, false);
        }
    }
}
