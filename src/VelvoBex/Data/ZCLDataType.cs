/*
 * Pairs a numeric data type id with a readable description and compares instances by the id alone.
 */
using System.Windows.Forms;

namespace VelvoBex.Data
{
    public class ZCLDataType
    {
        private int id;
        private string description;

        public ZCLDataType(int id, string description)
        {
            this.Id = id;
            this.Description = description;
        }

        public int Id
        {
            get { return this.id; }
            set { this.id = value; }
        }


        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        /// <summary>
        /// Two instances with the same id are equal even when their descriptions differ; null or an
        /// object of any other type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is ZCLDataType)
            {
                ZCLDataType dataType = (ZCLDataType)obj;
                if (this.id == dataType.Id)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns the description, or null if none was given, so anything that shows the object
        /// through ToString displays that text.
        /// </summary>
        public override string ToString()
        {
            return this.Description;
        }
    }
}
