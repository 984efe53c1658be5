// Stand-in for the Vcl component runtime (namespace Vcl), which cannot be had here. It opens each
// component's native object in the package stand-in (VSSignalLabPkgD16.c), keeps the child
// objects of its properties, moves a component's state to and from bytes, and frees it all on
// dispose.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl.LocalImports.Ixvotix.SignalLab;

namespace Vcl
{
	/// <summary>
	/// What a VclProperty needs from the component that holds it.
	/// </summary>
	public interface IVclContainer
	{
		IntPtr Get_Own_Handle();
		void Add_VCL_Child(VclProperty child);
	}

	/// <summary>
	/// The owner of OpenWire pins.
	/// </summary>
	public interface IPinContainer
	{
	}

	public class VCLCopmonentConverter : TypeConverter
	{
	}

	public class VclBinaryData
	{
		public byte[] Data { get; }

		public VclBinaryData(byte[] data)
		{
			Data = data;
		}
	}

	/// <summary>
	/// A value kept while no native object exists, and whether it was ever set.
	/// </summary>
	public struct VclTmpStorage<T>
	{
		private T m_Value;
		private bool m_Assigned;

		public void Set(T value)
		{
			m_Value = value;
			m_Assigned = true;
		}

		public T Get()
		{
			return m_Value;
		}

		public bool IsAssigned()
		{
			return m_Assigned;
		}
	}

	/// <summary>
	/// Native class names by managed type name, filled by the static constructors.
	/// </summary>
	public static class TGlobalMap
	{
		private static readonly ConcurrentDictionary<string, string> VclNames = new ConcurrentDictionary<string, string>();

		public static void RegisterVclName(string vclName, string typeName)
		{
			VclNames[typeName] = vclName;
		}

		internal static string VclNameOf(Type type)
		{
			return VclNames[type.FullName];
		}
	}

	public class VclComponent : Component, IVclContainer, IPinContainer
	{
		protected int m_InUpdate;
		protected int m_InLayerUpdate;
		protected bool m_FromDesignMode;
		private IntPtr m_Handle;
		private VclBinaryData m_PendingData;
		private readonly List<VclProperty> m_Children = new List<VclProperty>();
		private bool m_Disposed;

		protected VclComponent(IContainer container, IComponent root, bool from_default)
		{
			container?.Add(this);
			m_FromDesignMode = root?.Site?.DesignMode ?? false;
		}

		public IntPtr Get_Own_Handle()
		{
			return m_Handle;
		}

		/// <summary>
		/// Opens the native object only when create is set; values set before it existed reach it
		/// through VCL_PopulateFromStorage. An object already open hands its values to the storage
		/// and is replaced.
		/// </summary>
		protected void OpenVcl(string ClassName, bool FormInitSection, bool create, bool reserved)
		{
			if (!create)
				return;

			if (m_Handle != IntPtr.Zero)
			{
				VCL_PopulateStorage(true);
				VclNative.Vcl_Free(m_Handle);
			}

			m_Handle = VclNative.Vcl_Create(ClassName);
			if (m_PendingData != null)
			{
				VclNative.Load(m_Handle, m_PendingData);
				m_PendingData = null;
			}

			VCL_PopulateFromStorage();
		}

		/// <summary>
		/// The end of the initialization chain: nothing is left to set up.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
		}

		public virtual void MakeVCLInstance(bool FromAddRange)
		{
		}

		public virtual void _VCL_RegisterPins()
		{
		}

		public virtual void _VCL_UnRegisterPins()
		{
		}

		public virtual bool Get_Has_Storage()
		{
			return false;
		}

		public virtual void VCL_PopulateStorage(bool InvalidateHandle)
		{
		}

		public virtual void VCL_PopulateFromStorage()
		{
		}

		public virtual void VCL_DestroyIntStorge()
		{
		}

		public virtual int[] GetEnumsData()
		{
			return null;
		}

		public virtual void SetEnumsData(int[] enums, int start_index)
		{
		}

		/// <summary>
		/// The native object's state; before the object exists, the value set to be loaded into it.
		/// </summary>
		public virtual VclBinaryData InternalData
		{
			get
			{
				return m_Handle == IntPtr.Zero ? m_PendingData : VclNative.Save(m_Handle);
			}
			set
			{
				__VCL_SetBinaryDataProperty(value);
			}
		}

		protected void __VCL_SetBinaryDataProperty(VclBinaryData value)
		{
			if (m_Handle == IntPtr.Zero)
				m_PendingData = value;
			else
				VclNative.Load(m_Handle, value);
		}

		public void Add_VCL_Child(VclProperty child)
		{
			m_Children.Add(child);
		}

		protected void Remove_VCL_Child(VclProperty child)
		{
			m_Children.Remove(child);
		}

		protected override void Dispose(bool disposing)
		{
			if (!m_Disposed)
			{
				m_Disposed = true;
				__INT_Disposed(disposing);
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Disposes the children still attached, then frees the native object.
		/// </summary>
		protected virtual void __INT_Disposed(bool disposing)
		{
			foreach (VclProperty child in m_Children)
				child.Dispose();

			m_Children.Clear();
			VclNative.Vcl_Free(m_Handle);
			m_Handle = IntPtr.Zero;
		}
	}

	/// <summary>
	/// A property object backed by a native object: one it opens and owns, its container's child
	/// of a property name, or a handle it is given.
	/// </summary>
	public class VclProperty : IDisposable
	{
		private IntPtr m_Handle;
		private bool m_Owned;

		public VclProperty()
		{
			m_Handle = VclNative.Vcl_Create(TGlobalMap.VclNameOf(GetType()));
			m_Owned = true;
		}

		public VclProperty(IVclContainer container) : this()
		{
			container.Add_VCL_Child(this);
		}

		public VclProperty(IVclContainer container, string property_name)
			: this(container, VclNative.Vcl_Child(container.Get_Own_Handle(), property_name))
		{
		}

		public VclProperty(IVclContainer container, string property_name, VclProperty other) : this(container, property_name)
		{
			Assign(other);
		}

		public VclProperty(IVclContainer container, IntPtr handle) : this(handle)
		{
			container.Add_VCL_Child(this);
		}

		public VclProperty(IVclContainer container, IntPtr handle, VclProperty other) : this(container, handle)
		{
			Assign(other);
		}

		public VclProperty(IntPtr handle)
		{
			m_Handle = handle;
		}

		private void Assign(VclProperty other)
		{
			if (other != null)
				VclNative.Vcl_Assign(m_Handle, other.Get_Own_Handle());
		}

		public IntPtr Get_Own_Handle()
		{
			return m_Handle;
		}

		/// <summary>
		/// A property object keeps no storage of its own.
		/// </summary>
		public virtual void VCL_DestroyIntStorge()
		{
		}

		public virtual VclBinaryData InternalData
		{
			get
			{
				return VclNative.Save(m_Handle);
			}
			set
			{
				__VCL_SetBinaryDataProperty(value);
			}
		}

		protected void __VCL_SetBinaryDataProperty(VclBinaryData value)
		{
			VclNative.Load(m_Handle, value);
		}

		/// <summary>
		/// Frees the native object only when this wrapper owns it.
		/// </summary>
		public void Dispose()
		{
			if (m_Owned)
				VclNative.Vcl_Free(m_Handle);

			m_Owned = false;
			m_Handle = IntPtr.Zero;
		}

		public static void DisposeElement<T>(ref T element) where T : IDisposable
		{
			if (element != null)
			{
				element.Dispose();
				element = default(T);
			}
		}
	}

	public class OptionalDisabledPersistent : VclProperty
	{
		public OptionalDisabledPersistent() : base() {}
		public OptionalDisabledPersistent(IVclContainer container) : base(container) {}
		public OptionalDisabledPersistent(IVclContainer container, string property_name) : base(container, property_name) {}
		public OptionalDisabledPersistent(IVclContainer container, string property_name, VclProperty other) : base(container, property_name, other) {}
		public OptionalDisabledPersistent(IVclContainer container, IntPtr handle) : base(container, handle) {}
		public OptionalDisabledPersistent(IVclContainer container, IntPtr handle, VclProperty other) : base(container, handle, other) {}
		public OptionalDisabledPersistent(IntPtr handle) : base(handle) {}
	}
}

namespace Vcl.LocalImports.Ixvotix.SignalLab
{
	/// <summary>
	/// The package stand-in's object calls, which the Vcl runtime makes for the components.
	/// </summary>
	internal static class VclNative
	{
		[DllImport("VSSignalLabPkgD16.bpl")]
		public static extern IntPtr Vcl_Create(string ClassName);

		[DllImport("VSSignalLabPkgD16.bpl")]
		public static extern void Vcl_Free(IntPtr _Instance);

		[DllImport("VSSignalLabPkgD16.bpl")]
		public static extern IntPtr Vcl_Child(IntPtr _Instance, string PropertyName);

		[DllImport("VSSignalLabPkgD16.bpl")]
		public static extern void Vcl_Assign(IntPtr _Instance, IntPtr Source);

		[DllImport("VSSignalLabPkgD16.bpl")]
		private static extern int Vcl_Save(IntPtr _Instance, [Out] byte[] Buffer, int Size);

		[DllImport("VSSignalLabPkgD16.bpl")]
		private static extern void Vcl_Load(IntPtr _Instance, byte[] Text, int Length);

		public static VclBinaryData Save(IntPtr handle)
		{
			byte[] data = new byte[Vcl_Save(handle, null, 0)];
			Vcl_Save(handle, data, data.Length);
			return new VclBinaryData(data);
		}

		public static void Load(IntPtr handle, VclBinaryData data)
		{
			Vcl_Load(handle, data.Data, data.Data.Length);
		}
	}
}
