/*
 * Owns a Ninject kernel built from a stored module, and disposes the current kernel before each
 * rebuild replaces it.
 */
using System;
using Ninject;
using Ninject.Modules;

namespace Plugin.Ixtano.App.DependencyInjection.Modules
{
	public class NinjectController : IDisposable
	{
		private readonly NinjectModule Module;

		public IKernel Kernel { get; private set; }

		public NinjectController(NinjectModule module)
		{
			Module = module;
			ResetModule();
		}

		public void ResetModule()
		{
			Kernel?.Dispose();
			Kernel = new StandardKernel(Module);
		}

		/// <summary>
		/// The stored module stays unchanged, so a later ResetModule builds from the constructor's
		/// module again.
		/// </summary>
		public void SetModule(NinjectModule ninjectModule)
		{
			Kernel?.Dispose();
			Kernel = new StandardKernel(ninjectModule);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Only explicit Dispose releases the kernel and the module; the finalizer skips them.
			if (disposing)
			{
				Kernel?.Dispose();
				// Only the constructor's module is disposed here, not one passed to SetModule.
				Module?.Dispose();
			}
		}

		~NinjectController()
		{
			Dispose(false);
		}
	}
}
