/*
 * Stand-in of MvvmCross written for this project: the static Mvx entry point to the IoC container.
 * MvxSetup.Initialize puts a fresh container here; the core resolves its services through Resolve.
 */
using System;
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        /// <summary>
        /// The container that Resolve and the registration helpers use. MvxSetup.Initialize sets a new one.
        /// </summary>
        public static IMvxIoCProvider IoCProvider { get; set; } = new MvxIoCProvider();

        public static T Resolve<T>() where T : class => IoCProvider.Resolve<T>();

        public static void RegisterSingleton<TInterface>(TInterface instance) where TInterface : class
            => IoCProvider.RegisterSingleton(instance);
    }
}
