/*
 * Sends startup, warning and error events through the terminal log sink, then builds a Ninject
 * kernel from one greeting module, swaps in a second, resets, and prints the bound string each
 * time.
 */
using System;
using Ninject;
using Ninject.Modules;
using Plugin.Extension;
using Plugin.Ixtano.App.DependencyInjection.Modules;
using Serilog;

var log = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Warning("Warning");
log.Error(new InvalidOperationException("boom"), "Error with an exception");

using (var controller = new NinjectController(new GreetingModule("Hello")))
{
    Console.WriteLine(controller.Kernel.Get<string>());
    controller.SetModule(new GreetingModule("Switched"));
    Console.WriteLine(controller.Kernel.Get<string>());
    // Resetting goes back to the module given to the constructor, so this prints Hello again.
    controller.ResetModule();
    Console.WriteLine(controller.Kernel.Get<string>());
}

class GreetingModule : NinjectModule
{
    private readonly string _greeting;

    public GreetingModule(string greeting) => _greeting = greeting;

    public override void Load() => Bind<string>().ToConstant(_greeting);
}
