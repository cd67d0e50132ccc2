/*
 * Verifies that switching modules builds a new kernel and disposes the old one, that resetting
 * restores the constructor's module, and that disposing the controller disposes the current kernel
 * and the first module.
 */
using Ninject;
using Ninject.Modules;
using Plugin.Ixtano.App.DependencyInjection.Modules;
using Xunit;

public class NinjectControllerTests
{
	private class NameModule : NinjectModule
	{
		private readonly string _name;

		public NameModule(string name) => _name = name;

		public override void Load() => Bind<string>().ToConstant(_name);
	}

	[Fact]
	public void SwitchesModulesGoesBackAndDisposesTheFirst()
	{
		var first = new NameModule("first");
		var second = new NameModule("second");
		var controller = new NinjectController(first);
		Assert.Equal("first", controller.Kernel.Get<string>());
		// Each kernel is captured before the next switch so that its disposal can be checked
		// afterwards.
		var kernel = controller.Kernel;

		controller.SetModule(second);
		Assert.Equal("second", controller.Kernel.Get<string>());
		Assert.True(kernel.IsDisposed);
		kernel = controller.Kernel;

		controller.ResetModule();
		Assert.Equal("first", controller.Kernel.Get<string>());
		Assert.True(kernel.IsDisposed);
		kernel = controller.Kernel;

		controller.Dispose();
		Assert.True(kernel.IsDisposed);
		Assert.True(first.IsDisposed);
		Assert.False(second.IsDisposed);
	}
}
