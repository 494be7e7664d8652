/*
 * Holds one record of three Int32 values, Id, IdDet and IdURL2, plus the DescripcionURL text, each
 * a plain get/set property. CLS_Permisos_Info keeps a list of these in PaginasSecundarias.
 */
using System;


namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_PermisosDET_Info
    {
        /// <summary>
        /// Id's key is "Num_Doc"; every other key equals its property name.
        /// </summary>
        public class FieldNames
        {

            public const string Id = "Num_Doc";
            public const string IdDet = "IdDet";
            public const string IdURL2 = "IdURL2";
            public const string DescripcionURL = "DescripcionURL";

        }

        private Int32 _Id;

        private Int32 _IdDet;

        private Int32 _IdURL2;

        private String _DescripcionURL;

        /// <summary>
        /// The constructor assigns nothing, so all three ids start at 0 and DescripcionURL at null.
        /// </summary>
        public CLS_PermisosDET_Info() { }

        /// <summary>
        /// Id de la tabla
        /// </summary>
        public Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }

        /// <summary>
        /// IdDet de la tabla
        /// </summary>
        public Int32 IdDet
        {
            get
            {
                return _IdDet;
            }
            set
            {
                _IdDet = value;
            }
        }

        /// <summary>
        /// IdURL2 de la tabla
        /// </summary>
        public Int32 IdURL2
        {
            get
            {
                return _IdURL2;
            }
            set
            {
                _IdURL2 = value;
            }
        }

        /// <summary>
        /// DescripcionURL de la tabla
        /// </summary>
        public String DescripcionURL
        {
            get
            {
                return _DescripcionURL;
            }
            set
            {
                _DescripcionURL = value;
            }
        }
    }
}
