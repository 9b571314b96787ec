/*
 * Keeps a list of natively allocated camera views, each 408 zeroed bytes held in an IV_CV wrapper.
 * SetLayout releases the current views and allocates the requested count, while Dispose and the
 * finalizer release them through the same DeleteLayout path.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Aldebex
{
	public partial class IVE_LayoutManager : IDisposable
	{
		public IVE_LayoutManager()
		{
			this._viewsInLayout = new List<IV_CV>();
		}

		~IVE_LayoutManager()
		{
			this.Dispose(false);
		}

		private unsafe void DeleteLayout()
		{
			int i = 0;
			if (0 < this._viewsInLayout.Count)
			{
				do
				{
					// Null entries are skipped, but every slot is still cleared before the list is
					// emptied.
					IVE_CameraView* v = this._viewsInLayout[i].v;
					if (v != null)
					{
						Module1.DestroyCameraView(v);
						Module1.delete(v, 408UL);
					}
					this._viewsInLayout[i] = null;
					i++;
				}
				while (i < this._viewsInLayout.Count);
			}
			this._viewsInLayout.Clear();
			GC.KeepAlive(this);
		}

		private unsafe void AddView(IVE_CameraView* view)
		{
			this._viewsInLayout.Add(new IV_CV
			{
				v = view
			});
			GC.KeepAlive(this);
		}

		public unsafe void SetLayout(int layout)
		{
			// Old views are released before new ones are allocated, so the list holds only the new
			// layout; zero or a negative count leaves it empty.
			this.DeleteLayout();
			for (int i = 0; i < layout; i++)
			{
				// The 408 bytes match the size later passed to Module1.delete.
				this.AddView((IVE_CameraView*)NativeMemory.AllocZeroed(408));
			}
			this._currentLayout = layout;
			GC.KeepAlive(this);
		}

		public int GetViewCount()
		{
			int count = this._viewsInLayout.Count;
			GC.KeepAlive(this);
			return count;
		}

		private void FreeResources(bool disposing)
		{
			this.DeleteLayout();
		}

		private void DisposeManaged()
		{
			this.FreeResources(true);
		}

		private void DisposeUnmanaged()
		{
			this.FreeResources(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DisposeManaged();
				return;
			}
			this.DisposeUnmanaged();
		}

		public void Dispose()
		{
			this.Dispose(true);
			// Keeps the finalizer from running DeleteLayout again after an explicit dispose.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		private unsafe D3D11Renderer* _d3dManager;

		private unsafe sSharedParameters* _prms;

		private readonly List<IV_CV> _viewsInLayout;

		private bool _needInitialize;

		private int _currentLayout;

		private int _navigationViewIndex;
	}
}
