using System.Threading;

namespace WeldaLio.Ko
{
	internal abstract class bs
	{
		private readonly Thread thread;

		protected bs()
		{
			this.thread = new Thread(this.__n7ddf97def823ca618f18795e);
		}

		protected abstract void __n7ddf97def823ca618f18795e();

		protected void wh(ApartmentState state)
		{
			this.thread.SetApartmentState(state);
		}

		public void Start()
		{
			this.thread.Start();
		}
	}
}
