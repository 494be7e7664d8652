/*
 * Describes what to do with a downloaded file: a DownloadType plus recipient lists, subject,
 * message and a file string. Each is a plain get/set field, and unlike the entity classes there
 * are no column names.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    using System.Collections.Generic;

    public class CLS_DownloadTask_Info
    {
        /// <summary>
        /// Defaults to None (0) on a new task.
        /// </summary>
        private NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DownloadType sm;
        private List<string> sn;
        private List<string> so;
        private string sp;
        private string sq;
        private string sr;

        public NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DownloadType DownloadType
        {
            get
            {
                return this.sm;
            }
            set
            {
                this.sm = value;
            }
        }

        /// <summary>
        /// ToEmails and CCEmails are null until assigned. Their getters return the stored list
        /// itself, so adding to the returned list changes this task.
        /// </summary>
        public List<string> ToEmails
        {
            get
            {
                return this.sn;
            }
            set
            {
                this.sn = value;
            }
        }

        public List<string> CCEmails
        {
            get
            {
                return this.so;
            }
            set
            {
                this.so = value;
            }
        }

        public string Subject
        {
            get
            {
                return this.sp;
            }
            set
            {
                this.sp = value;
            }
        }

        public string Message
        {
            get
            {
                return this.sq;
            }
            set
            {
                this.sq = value;
            }
        }

        public string File
        {
            get
            {
                return this.sr;
            }
            set
            {
                this.sr = value;
            }
        }
    }
}
