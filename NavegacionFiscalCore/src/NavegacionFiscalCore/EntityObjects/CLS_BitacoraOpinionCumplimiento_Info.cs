/*
 * Records one run of a synchronization step: when it started, optionally when it ended, whether it
 * finished OK, which step it was and a free-text note. FieldNames lists the column for each
 * property, and SyncProcessType names the possible steps.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    using System;

    public class CLS_BitacoraOpinionCumplimiento_Info
    {
        private int qr;
        private DateTime qs;
        private DateTime? qt;
        private bool qu;
        private SyncProcessType qv;
        private string qw;

        public int Id
        {
            get
            {
                return this.qr;
            }
            set
            {
                this.qr = value;
            }
        }

        /// <summary>
        /// Non-nullable, so an object whose start was never assigned reads DateTime.MinValue.
        /// </summary>
        public DateTime InitialDate
        {
            get
            {
                return this.qs;
            }
            set
            {
                this.qs = value;
            }
        }

        /// <summary>
        /// Stays null until an end time is set.
        /// </summary>
        public DateTime? EndDate
        {
            get
            {
                return this.qt;
            }
            set
            {
                this.qt = value;
            }
        }

        /// <summary>
        /// False on a new object, which looks the same as a run that was stored as not OK.
        /// </summary>
        public bool OkExecuted
        {
            get
            {
                return this.qu;
            }
            set
            {
                this.qu = value;
            }
        }

        /// <summary>
        /// Defaults to None (0) on a new object.
        /// </summary>
        public SyncProcessType SyncProcess
        {
            get
            {
                return this.qv;
            }
            set
            {
                this.qv = value;
            }
        }

        public string Observation
        {
            get
            {
                return this.qw;
            }
            set
            {
                this.qw = value;
            }
        }

        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string InitialDate = "InitialDate";
            public const string EndDate = "EndDate";
            public const string OkExecuted = "OkExecuted";
            public const string SyncProcess = "SyncProcess";
            public const string Observation = "Observation";
        }

        /// <summary>
        /// Implicitly numbered from None = 0 to ConstanciaSituacionFiscal = 15, so
        /// OpinionCumplimiento is 11. Inserting a member before the end renumbers every later one.
        /// </summary>
        public enum SyncProcessType
        {
            None,
            Contactos,
            Comunicados,
            Notificaciones,
            DeclaracionProvisional,
            DeclaracionAcuse,
            DeclaracionPago,
            DeclaracionObligacion,
            TramiteDevolucion,
            InformacionFiscal,
            Certificados,
            OpinionCumplimiento,
            DeclaracionInformativa,
            DeclaracionAnual,
            AcuseRecibo,
            ConstanciaSituacionFiscal
        }
    }
}
