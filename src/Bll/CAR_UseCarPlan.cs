/*
 * Holds one car-use plan record as a plain object whose properties each read and write a private
 * field without checks or conversion. CarID is only an int; nothing here looks it up or ties it to
 * any other object.
 */
using System;
using CarManager.Dal;

namespace CarManager.Bll
{
    public class CAR_UseCarPlan
    {
        /// <summary>
        /// _state has no explicit initial value, but as an int it still starts at zero, the same as
        /// State in CAR_Car.
        /// </summary>
        private int _state;
        private int _id;
        private string _code;
        private int _carid;
        /// <summary>
        /// StartTime and OverTime are nullable, so a plan can exist with either time unset; nothing
        /// here requires OverTime to fall after StartTime.
        /// </summary>
        private DateTime? _starttime;
        private DateTime? _overtime;
        private string _useplace;
        /// <summary>
        /// UseMoney starts at zero rather than being left unset.
        /// </summary>
        private decimal _usemoney=0;
        private string _usemoneyremark;
        private string _buildercode;
        /// <summary>
        /// BuildDate is not nullable, so until it is assigned it reads as DateTime.MinValue rather
        /// than null, unlike StartTime and OverTime.
        /// </summary>
        private DateTime _builddate;
        private string _remark; 
     
        public CAR_UseCarPlan()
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
      
        public string Code  
        {  
            get { return _code; }  
            set { _code = value; }  
        }  
      
        public int CarID  
        {  
            get { return _carid; }  
            set { _carid = value; }  
        }  
      
        public DateTime? StartTime  
        {  
            get { return _starttime; }  
            set { _starttime = value; }  
        }  
      
        public DateTime? OverTime  
        {  
            get { return _overtime; }  
            set { _overtime = value; }  
        }  
      
        public string UsePlace  
        {  
            get { return _useplace; }  
            set { _useplace = value; }  
        }  
      
        public decimal UseMoney  
        {  
            get { return _usemoney; }  
            set { _usemoney = value; }  
        }  
      
        public string UseMoneyRemark  
        {  
            get { return _usemoneyremark; }  
            set { _usemoneyremark = value; }  
        }  
      
        public string BuilderCode  
        {  
            get { return _buildercode; }  
            set { _buildercode = value; }  
        }  
      
        public DateTime BuildDate  
        {  
            get { return _builddate; }  
            set { _builddate = value; }  
        }  
      
        public string Remark  
        {  
            get { return _remark; }  
            set { _remark = value; }  
        } 
    }
}
