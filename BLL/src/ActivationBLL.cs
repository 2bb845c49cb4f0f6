/*
 * Reads machine identifiers through WMI and keeps activation records through the shared unit of
 * work. The hardware part takes the first ready drive's volume serial and the first processor's
 * id; GetUniqueID splices them into one string, while GetCode returns them separately. A WMI or
 * string failure inside the helpers becomes the string "0" instead of an exception. The software
 * part reads the first stored activation record, checks whether a key is stored and inserts a new
 * one.
 */
using DBAL;
using System.IO;
using System;
using System.Linq;
using System.Management;

namespace BLL
{
    public class ActivationBLL
    {
        UnitOfWork _unitOfWork;
        public ActivationBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        #region HardkeyBLL
        /// <summary>
        /// Takes a drive letter without a colon, e.g. "C"; the WMI path appends the colon itself.
        /// </summary>
        string GetVolumeSerial(string drive)
        {
            try
            {
                ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"" + drive + ":\"");
                disk.Get();
                string volumeSerial = disk["VolumeSerialNumber"].ToString();
                disk.Dispose();
                return volumeSerial;
            }
            catch { return "0"; }
        }

        /// <summary>
        /// An empty drive means the first ready drive is used. A null drive, or a CPU id shorter
        /// than 13 characters, makes a call below throw, and the catch returns "0".
        /// </summary>
        public string GetUniqueID(string drive)
        {
            try
            {
                if (drive == string.Empty)
                {
                    foreach (DriveInfo compDrive in DriveInfo.GetDrives())
                    {
                        if (compDrive.IsReady)
                        {
                            drive = compDrive.RootDirectory.ToString();
                            break;
                        }
                    }
                }
                if (drive.EndsWith(":\\"))
                {
                    //C:\ -> C
                    drive = drive.Substring(0, drive.Length - 2);
                }
                string volumeSerial = GetVolumeSerial(drive);
                string cpuId = GetCPUID();

                // Pieces of the CPU id surround the volume serial: indexes 13 to the end, then
                // indexes 1 to 4, then the serial, then indexes 4 to 7.
                return cpuId.Substring(13) + cpuId.Substring(1, 4) + volumeSerial + cpuId.Substring(4, 4);
            }
            catch { return "0"; }
        }

        private string GetCPUID()
        {
            try
            {
                string cpuInfo = "";
                ManagementClass managClass = new ManagementClass("win32_processor");
                ManagementObjectCollection managCollec = managClass.GetInstances();

                foreach (ManagementObject managObj in managCollec)
                {
                    if (cpuInfo == "")
                    {
                        //Get only the first CPU's ID
                        cpuInfo = managObj.Properties["processorID"].Value.ToString();
                        break;
                    }
                }
                // Returns an empty string when WMI lists no processor.
                return cpuInfo;
            }
            catch { return "0"; }
        }
        /// <summary>
        /// Unlike GetUniqueID, this has no try block of its own, so only the helpers' failures are
        /// turned into "0".
        /// </summary>
        public string[] GetCode()
        {
            string[] result = new string[2];
            string drive = null;
            foreach (DriveInfo compDrive in DriveInfo.GetDrives())
            {
                if (compDrive.IsReady)
                {
                    drive = compDrive.RootDirectory.ToString();
                    break;
                }
            }
            if (drive.EndsWith(":\\"))
            {
                //C:\ -> C
                drive = drive.Substring(0, drive.Length - 2);
            }
            result[0] = GetCPUID();
            result[1] = GetVolumeSerial(drive);
            return result;
        }
        #endregion
        #region softwarekeyBLL

        public ActivationEntity GetInformation()
        {
            var Information = _unitOfWork.ActivationCodeRepository.Get().FirstOrDefault();
            if (Information != null)
            {
                return new ActivationEntity()
                {
                    ManagmentName = Information.Mname,
                    ShopName = Information.ShopName,
                    ShopPhone = Information.Tel
                };
            }
            return null;
        }
        public bool CheckActive(string key)
        {
            return _unitOfWork.ActivationCodeRepository.Exist(x => x.ActivationCode1 == key);
        }
        /// <summary>
        /// names is stored as Mname and complex as ShopName; the insert time is written as HH:mm
        /// and the date through Tools.ToShamsi. Returns whether Save succeeded.
        /// </summary>
        public bool InsertActive(string key, short uid, string names, string complex, string tel)
        {
            _unitOfWork.ActivationCodeRepository.Insert(new ActivationCode()
            {
                ActivationCode1 = key,
                FTimeInsert = DateTime.Now.ToString("HH:mm"),
                RowUpdateVersion = 0,
                FDateInsert = Tools.ToShamsi(DateTime.Now),
                InsertedBy = uid,
                ShopName = complex,
                Mname = names,
                Tel = tel
            });
            return _unitOfWork.Save();
        }
        #endregion
    }
    /// <summary>
    /// Display fields that GetInformation reads back from the stored activation record.
    /// </summary>
    public class ActivationEntity
    {
        public string ManagmentName { get; set; }
        public string ShopName { get; set; }
        public string ShopPhone { get; set; }
    }
}
