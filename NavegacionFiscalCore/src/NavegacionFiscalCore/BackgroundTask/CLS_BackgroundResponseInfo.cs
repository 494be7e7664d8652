using System.Data;

namespace NavegacionFiscalCore.BackgroundTask
{
	/// <summary>
	/// Datos que un proceso en segundo plano envía a quien escucha GralCallBack
	/// (CLS_BackgroundCallBack.FireEvent). StepCustom dice qué paso o acción es; los demás
	/// campos llevan el mensaje o el valor de ese paso.
	/// </summary>
	public class CLS_BackgroundResponseInfo
	{
		#region Properties
		public string StepCustom { get; set; }
		public string MssgGral { get; set; }
		public string MssgDet { get; set; }
		public string MssgError { get; set; }
		public string StrValue { get; set; }
		public bool BoolValue { get; set; }
		public DataTable TableValue { get; set; }
		#endregion
	}
}
