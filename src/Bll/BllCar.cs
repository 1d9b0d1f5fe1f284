/*
 * Reads and writes rows of the CAR_Car table in SQLite through SqlLiteHelper: one query lists
 * every car, and four commands insert, update, delete or set the State of one car. GetModelList
 * joins each car to HZ_User by matching Owner against LoginCode, so Owner holds a login code, not
 * a user ID. Insert and update bind the model fields as named parameters after passing them
 * through the HZSoft.Common conversion helpers. Delete and the state change build their SQL text
 * from the integer arguments.
 */
using System.Linq;
using CarManager.BaseInfo;
using HZSoft.Common;
using System.Data;
using System.Data.SQLite;
namespace CarManager.Bll
{
    public class BllCar
    {
        public DataTable GetModelList()
        {
            // The correlated subquery adds a column named 车主 holding the owner's name. A car whose
            // Owner matches no LoginCode still appears, with that column null.
            string sql = "select c.*,(select u.Name from HZ_User u where u.LoginCode=c.Owner ) as '车主' from CAR_Car c";
            return SqlLiteHelper.GetDataTable(sql);
        }

        public bool InsertModel(CAR_Car model)
        {
            string sql = "insert into CAR_Car (PlateNO,FrameNO,Owner,ServiceMileage,Remark ) values(@PlateNO,@FrameNO,@Owner,@ServiceMileage,@Remark)";
            SQLiteParameter[] parameter = new SQLiteParameter[]{ 
                new SQLiteParameter("@PlateNO",model.PlateNO.Hz_TypeChange_ToString()),
                new SQLiteParameter("@FrameNO",model.FrameNO.Hz_TypeChange_ToString()),
                new SQLiteParameter("@Owner",model.Owner.Hz_TypeChange_ToString()),
                new SQLiteParameter("@ServiceMileage",model.ServiceMileage.Hz_TypeChange_ToDecimal()),
                new SQLiteParameter("@Remark",model.Remark.Hz_TypeChange_ToString())
            };
            return SqlLiteHelper.UpdateData(sql, false, parameter);
        }

        public bool UpdateModel(CAR_Car model)
        {
            // State is not in the SET list, so saving edits leaves a car's state unchanged; only
            // UpdateState writes it.
            string sql = "Update CAR_Car set PlateNO=@PlateNO,FrameNO=@FrameNO,Owner=@Owner,ServiceMileage=@ServiceMileage,Remark=@Remark where ID=@id";
            SQLiteParameter[] parameter = new SQLiteParameter[]{ 
                new SQLiteParameter("@id",model.ID),
                new SQLiteParameter("@PlateNO",model.PlateNO.Hz_TypeChange_ToString()),
                new SQLiteParameter("@FrameNO",model.FrameNO.Hz_TypeChange_ToString()),
                new SQLiteParameter("@Owner",model.Owner.Hz_TypeChange_ToString()),
                new SQLiteParameter("@ServiceMileage",model.ServiceMileage.Hz_TypeChange_ToDecimal()),
                new SQLiteParameter("@Remark",model.Remark.Hz_TypeChange_ToString())
            };
            return SqlLiteHelper.UpdateData(sql, false, parameter);
        }

        public bool DeleteModel(int id)
        {
            // For id 5 the text becomes DELETE FROM CAR_Car where ID='5'.
            string sql = "DELETE FROM CAR_Car where ID='" + id.ToString() + "'";

            return CarManager.BaseInfo.SqlLiteHelper.UpdateData(sql, false);
        }

        public bool UpdateState(int ID, int State)
        {
            // For ID 7 and State 2 the text becomes " update CAR_Car set State=2 where ID= 7".
            string sql = " update CAR_Car set State=" + State + " where ID= " + ID + "";
            return CarManager.BaseInfo.SqlLiteHelper.UpdateData(sql, false);
        }
    }
}
