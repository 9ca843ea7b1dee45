/*
 * Describes a selectable attribute as a numeric id plus display text, where the id 0xFFFF marks
 * "no attribute chosen".
 */
using System;

namespace VelvoBex.Data
{
    public class Attribute
    {
        public const int INVALID_ID = 0XFFFF;

        private int id;
        private string description;

        /// <summary>
        /// The placeholder has the invalid id and prompt text, so it fails isValidAttribute.
        /// </summary>
        public Attribute()
        {
            this.Id = Attribute.INVALID_ID;
            this.Description = "Select an Attribute";
        }

        public Attribute(int id, string description)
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
        /// Two attributes are equal when their ids match; the descriptions are not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is Attribute)
            {
                Attribute a = (Attribute)obj;

                if(this.id == a.Id)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns the description, so controls that display the object show its text.
        /// </summary>
        public override string ToString()
        {
            return this.Description;
        }

        /// <summary>
        /// True for every id other than 0xFFFF (65535); a null argument would throw.
        /// </summary>
        public static bool isValidAttribute(Attribute a)
        {
            if (!(a.Id == Attribute.INVALID_ID))
                return true;
            else
                return false;
        }
    }
}
