/*
 * Holds one car's data as a plain object: each property reads and writes its own private field
 * with no checks, so any value, including null strings or negative numbers, is kept exactly as
 * given.
 */
using CarManager.Dal;

namespace CarManager.Bll
{
    public class CAR_Car
    {
        private int _id;
        private string _plateno;
        private string _frameno;
        private string _owner;
        private string _remark;
        /// <summary>
        /// State and ServiceMileage start at zero for a new instance, while the string fields start
        /// as null until set.
        /// </summary>
        private int _state=0;
        private decimal _servicemileage=0;

      
        /// <summary>
        /// The parameterless constructor leaves every field at its initial value.
        /// </summary>
        public CAR_Car()
        {
        }

        public int State
        {
            get { return _state; }
            set { _state = value; }
        }


        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string PlateNO
        {
            get { return _plateno; }
            set { _plateno = value; }
        }

        public string FrameNO
        {
            get { return _frameno; }
            set { _frameno = value; }
        }

        public string Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }

        public decimal ServiceMileage
        {
            get { return _servicemileage; }
            set { _servicemileage = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
