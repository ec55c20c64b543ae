/*
 * Runs a subclass's Run on a dedicated Thread; the apartment state must be set before Start, as
 * Thread requires.
 */
using System.Threading;

namespace WeldaLio.Ko
{
	internal abstract class WorkerThread
	{
		private readonly Thread thread;

		protected WorkerThread()
		{
			this.thread = new Thread(this.Run);
		}

		protected abstract void Run();

		protected void SetApartmentState(ApartmentState state)
		{
			this.thread.SetApartmentState(state);
		}

		public void Start()
		{
			this.thread.Start();
		}
	}
}
