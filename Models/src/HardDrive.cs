/*
 * Holds a drive's model, type and serial number through properties backed by explicit private
 * fields.
 */
using System;

namespace Models
{
   public class HardDrive
    {
        /// <summary>
        /// The fields start as null, and the setters store any value unchanged, including null or
        /// empty strings.
        /// </summary>
        string model;
        string type;
        string serialNo;

        public string Model
        {
            get
            {
                return this.model;
            }
            set
            {
                this.model = value;
            }
        }
        public string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }
        public string SerialNo
        {
            get
            {
                return this.serialNo;
            }
            set
            {
                this.serialNo = value;
            }
        }
    }
}
