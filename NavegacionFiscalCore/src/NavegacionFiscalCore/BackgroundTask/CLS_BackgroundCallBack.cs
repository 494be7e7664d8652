/*
 * Wraps a caller-supplied Thread so it starts as a background thread, optionally in a chosen COM
 * apartment, and lets the worker report results back through an event. The worker calls FireEvent,
 * which posts to the SynchronizationContext captured at construction. The posted callback then
 * raises GralCallBack, with UserState as sender when it is set and this object otherwise.
 * Cancellation is cooperative: CancelTask only sets a flag that the worker must poll through
 * CancellationPending, and every RunMethod overload clears that flag before starting. ThreadToRun
 * must be assigned before RunMethod, or the call does nothing.
 */
using System;
using System.ComponentModel;
using System.Threading;
using NavegacionFiscalCore.EntityObjects;

namespace NavegacionFiscalCore.BackgroundTask
{
	public class CLS_BackgroundCallBack
	{
		#region Attributes
		/// <summary>
		/// Reset to false by each RunMethod overload before the thread starts and set to true only
		/// by CancelTask.
		/// </summary>
		private bool _CancellationPending = false;

		/// <summary>
		/// Captured once from AsyncOperationManager, so events run on the context of the thread
		/// that created this object. When that thread has no context, this is a default context
		/// that posts to the thread pool.
		/// </summary>
		public readonly SynchronizationContext SyncContext;
		EventHandler<CLS_BackgroundResponse> _GralCallBack;
		public event EventHandler<CLS_BackgroundResponse> GralCallBack
		{
			// Lock-free subscribe: combines a snapshot of the field with the new handler and
			// retries until CompareExchange confirms that no other thread changed the field in
			// between, so concurrent add and remove calls never lose a handler.
			add
			{
				EventHandler<CLS_BackgroundResponse> handler;
				EventHandler<CLS_BackgroundResponse> current;

				do
				{
					current = _GralCallBack;
					handler = (EventHandler<CLS_BackgroundResponse>)Delegate.Combine(current, value);
				}
				while (System.Threading.Interlocked.CompareExchange(ref _GralCallBack, handler, current) != current);
			}
			// Same compare-and-retry loop as add, using Delegate.Remove.
			remove
			{
				EventHandler<CLS_BackgroundResponse> handler;
				EventHandler<CLS_BackgroundResponse> current;

				do
				{
					current = _GralCallBack;
					handler = (EventHandler<CLS_BackgroundResponse>)Delegate.Remove(current, value);
				}
				while (System.Threading.Interlocked.CompareExchange(ref _GralCallBack, handler, current) != current);
			}
		}


		// The CallBack Object (or could anything)
		object _obj;
		#endregion

		#region Constructor
		public CLS_BackgroundCallBack()
		{
			SyncContext = AsyncOperationManager.SynchronizationContext;

		}
		public CLS_BackgroundCallBack(object _obj)
		{
			this.UserState = _obj;
			SyncContext = AsyncOperationManager.SynchronizationContext;
		}
		#endregion

		#region Properties
		public object UserState
		{
			get { return this._obj; }
			set { this._obj = value; }
		}

		Thread _ThreadToRun;
		public Thread ThreadToRun
		{
			get { return _ThreadToRun; }
			set { _ThreadToRun = value; }
		}
		public bool CancellationPending
		{
			get { return _CancellationPending; }
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Runs on the captured context; with no subscribers the field is null and nothing happens.
		/// </summary>
		private void OnGralCallBack(CLS_BackgroundResponse e)
		{
			if (_GralCallBack != null)
				_GralCallBack(this.UserState != null ? this.UserState : this, e);
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Runs the thread in background.
		/// </summary>
		public void RunMethod()
		{
			_CancellationPending = false;
			if (ThreadToRun != null)
			{
				ThreadToRun.IsBackground = true;
				// A Thread can be started only once, so starting the same ThreadToRun again
				// throws; pass a fresh Thread through the overload that takes one.
				ThreadToRun.Start();
			}
		}

		/// <summary>
		/// Sets the thread to run and uses RunMethod() to run it.
		/// </summary>
		/// <param name="_ThreadToRun"></param>
		public void RunMethod(Thread _ThreadToRun)
		{
			this.ThreadToRun = _ThreadToRun;
			this.RunMethod();
		}

		/// <summary>
		/// Runs the thread in background with the specific Apartment
		/// </summary>
		/// <param name="ApartmentStateType"></param>
		public void RunMethod(CLS_Enums_Info.ApartmentState ApartmentStateType)
		{
			_CancellationPending = false;
			if (ThreadToRun != null)
			{
				// Ninguno leaves the apartment at its default. SetApartmentState only works before
				// Start, which is why it comes first here.
				if (ApartmentStateType != CLS_Enums_Info.ApartmentState.Ninguno)
				{
					if (ApartmentStateType == CLS_Enums_Info.ApartmentState.MTA)
					{
						ThreadToRun.SetApartmentState(System.Threading.ApartmentState.MTA);
					}
					if (ApartmentStateType == CLS_Enums_Info.ApartmentState.STA)
					{
						ThreadToRun.SetApartmentState(System.Threading.ApartmentState.STA);
					}
					if (ApartmentStateType == CLS_Enums_Info.ApartmentState.Unknown)
					{
						ThreadToRun.SetApartmentState(System.Threading.ApartmentState.Unknown);
					}
				}
				ThreadToRun.IsBackground = true;
				ThreadToRun.Start();
			}
		}

		/// <summary>
		/// Sets the thread to run and uses RunMethod() to run it.
		/// </summary>
		/// <param name="_ThreadToRun">Thread to Run</param>
		/// <param name="ApartmentStateType">Thrad Appartment</param>
		public void RunMethod(Thread _ThreadToRun, CLS_Enums_Info.ApartmentState ApartmentStateType)
		{
			this.ThreadToRun = _ThreadToRun;
			this.RunMethod(ApartmentStateType);
		}

		public void FireEvent(CLS_BackgroundResponseInfo ResponseInfo)
		{
			// Post is asynchronous, so the worker does not wait for handlers to finish; each call
			// wraps ResponseInfo in a new CLS_BackgroundResponse.
			SyncContext.Post(e =>
				this.OnGralCallBack(new CLS_BackgroundResponse(ResponseInfo)), null);
		}

		/// <summary>
		/// Cancels the task, the thread must await_cancellation until it is isCancelationRequested
		/// </summary>
		public void CancelTask()
		{
			// The thread keeps running until its own code reads CancellationPending and stops.
			_CancellationPending = true;
		}

		public void Abort()
		{
			// Stops the thread without the cooperative flag; ThreadToRun must be set.
			this.ThreadToRun.Abort();
		}
		#endregion
	}
}
