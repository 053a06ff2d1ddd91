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

        public static bool CanResolve<T>() where T : class => IoCProvider.CanResolve<T>();

        public static void RegisterSingleton<TInterface>(TInterface instance) where TInterface : class
            => IoCProvider.RegisterSingleton(instance);

        public static void RegisterSingleton<TInterface>(Func<TInterface> factory) where TInterface : class
            => IoCProvider.RegisterSingleton(factory);

        public static void LazyConstructAndRegisterSingleton<TInterface, TType>()
            where TInterface : class where TType : class, TInterface
            => IoCProvider.LazyConstructAndRegisterSingleton<TInterface, TType>();

        public static void RegisterType<TInterface, TType>()
            where TInterface : class where TType : class, TInterface
            => IoCProvider.RegisterType<TInterface, TType>();

        public static T IoCConstruct<T>() where T : class => IoCProvider.IoCConstruct<T>();
    }
}
