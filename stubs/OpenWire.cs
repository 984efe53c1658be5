// Stand-in for OpenWire's pin proxies (namespaces OpenWire and OpenWire.Proxy), which cannot be
// had here. A pin has its owner and name, and the register keeps the set of registered pins.
// Pins carry no data here: nothing in the components connects them.
using System;
using System.Collections.Generic;
using Vcl;

namespace OpenWire
{
	public class DisposableBase : IDisposable
	{
		/// <summary>
		/// May be called more than once: a disposed component disposes each of its pins twice.
		/// </summary>
		public virtual void Dispose()
		{
		}
	}
}

namespace OpenWire.Proxy
{
	public class Pin : OpenWire.DisposableBase
	{
		private static readonly HashSet<Pin> Registered = new HashSet<Pin>();

		public IPinContainer Owner { get; }
		public string Name { get; }

		protected Pin(IPinContainer owner, string name)
		{
			Owner = owner;
			Name = name;
		}

		/// <summary>
		/// Locked, since finalizers delete pins from their own thread.
		/// </summary>
		public static void OWPinRegister(Pin pin)
		{
			lock (Registered)
				Registered.Add(pin);
		}

		public static void OWPinDeleted(Pin pin)
		{
			lock (Registered)
				Registered.Remove(pin);
		}

		/// <summary>
		/// A disposed pin leaves the register, so a replaced pin is never left registered.
		/// </summary>
		public override void Dispose()
		{
			OWPinDeleted(this);
		}
	}

	public class SourcePin : Pin
	{
		public SourcePin(IPinContainer owner, string name) : base(owner, name)
		{
		}

		/// <summary>
		/// The other pin's connections would be taken over; pins here have none.
		/// </summary>
		public SourcePin(IPinContainer owner, string name, SourcePin other) : base(owner, name)
		{
		}
	}

	public class SinkPin : Pin
	{
		public SinkPin(IPinContainer owner, string name) : base(owner, name)
		{
		}

		public SinkPin(IPinContainer owner, string name, SinkPin other) : base(owner, name)
		{
		}
	}
}
