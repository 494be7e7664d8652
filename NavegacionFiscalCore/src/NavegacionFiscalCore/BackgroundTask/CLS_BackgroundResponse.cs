/*
 * Immutable wrapper that carries one CLS_BackgroundResponseInfo as the event argument raised
 * through CLS_BackgroundCallBack.GralCallBack.
 */
namespace NavegacionFiscalCore.BackgroundTask
{
	public class CLS_BackgroundResponse
	{
		readonly CLS_BackgroundResponseInfo _Response;

		public CLS_BackgroundResponse(CLS_BackgroundResponseInfo _Response)
		{
			this._Response = _Response;
		}

		public CLS_BackgroundResponseInfo Response
		{
			get { return this._Response; }
		}
	}
}
