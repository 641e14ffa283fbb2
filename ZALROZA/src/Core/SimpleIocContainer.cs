using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ZALROZA.Core
{
    /// <summary>
    /// Simple IOC container to allow third party term to inject dependency into our code.
    /// Use this only if you are not using any MEF or any IOC Container.
    /// </summary>
    public class SimpleIocContainer
    {
        private static readonly SimpleIocContainer _instance = new SimpleIocContainer();

        public static SimpleIocContainer Instance
        {
            get
            {
                return _instance;
            }
        }

        private readonly IDictionary<Type, Func<object>> types = new Dictionary<Type, Func<object>>();

        private readonly object typesLocks = new object();

        /// <summary>
        /// Register a contract to a implementation type
        /// </summary>
        /// <typeparam name="TContract">The contract</typeparam>
        /// <typeparam name="TImplementation">The impl type</typeparam>
        /// <remarks>
        /// <para>
        /// No exception is thrown if the item has already been registered
        /// </para>
        /// </remarks>
        public void Register<TContract, TImplementation>() where TImplementation : TContract
        {
            Register(typeof(TContract), typeof(TImplementation));
        }

        /// <summary>
        /// Register a contract to a implementation type
        /// </summary>
        /// <param name="Contract">The contract type</param>
        /// <param name="Implementation">The implementation type</param>
        /// <remarks>
        /// <para>
        /// No exception is thrown if the item has already been registered.
        /// </para>
        /// </remarks>
        public void Register(Type Contract, Type Implementation)
        {
            // The first registration for a contract wins; later calls are silently ignored. The
            // key check runs outside the lock, so two racing calls can both pass it and the later
            // write then replaces the earlier one.
            if (!types.ContainsKey(Contract))
            {
                lock (typesLocks)
                {
                    // No instance is cached, so each Resolve builds a new implementation object.
                    types[Contract] = () => ResolveByType(Implementation);
                }
            }
        }

        /// <summary>
        /// Register an instance
        /// </summary>
        /// <typeparam name="TInsatnce">The instance type</typeparam>
        /// <param name="instance">The instance to register</param>       
        /// <remarks>
        /// <para>
        /// No exception is thrown if the item has already been registered
        /// If registered, Dictionary register or UnRegister deals with it.
        /// </para>
        /// </remarks>
        public void Register<TInsatnce>(TInsatnce instance)
        {
            if (!types.ContainsKey(typeof(TInsatnce)))
            {
                lock (typesLocks)
                {
                    // Registered under the static type TInsatnce, not the runtime type of the
                    // instance, and the same instance is returned on every Resolve.
                    types[typeof(TInsatnce)] = () => instance;
                }
            }
        }

        /// <summary>
        /// Unregister a type
        /// </summary>
        /// <typeparam name="TContract">The type to remove</typeparam>
        /// <remarks>
        /// <para>
        /// No exception is thrown if the item has already been Unregistered.
        /// </para>
        /// </remarks>
        public void UnRegister<TContract>()
        {
            UnRegister(typeof(TContract));
        }

        /// <summary>
        /// Unregister a type
        /// </summary>
        /// <param name="TContract">The type to remove</param>
        /// <remarks>
        /// <para>
        /// No exception is thrown if the item has already been Unregistered.
        /// </para>
        /// </remarks>
        public void UnRegister(Type TContract)
        {
            if (types.ContainsKey(TContract))
            {
                lock (typesLocks)
                {
                    types.Remove(TContract);
                }
            }
        }

        /// <summary>
        /// Veirfy that a type is registered
        /// </summary>
        /// <typeparam name="TContract">The type</typeparam>
        /// <returns>true if is registered, false otherwise</returns>
        public bool IsRegistered<TContract>()
        {
            return types.ContainsKey(typeof(TContract));
        }

        /// <summary>
        /// Veirfy that a type is registered
        /// </summary>
        /// <param name="type">The type to check</param>
        /// <returns>true if is registered, false otherwise</returns>
        public bool IsRegistered(Type type)
        {
            return types.ContainsKey(type);
        }

        /// <summary>
        /// Get an instance of a registered type
        /// </summary>
        /// <typeparam name="T">the type to resolve</typeparam>
        /// <returns></returns>
        public T Resolve<T>()
        {
            return (T)Resolve(typeof(T));
        }

        /// <summary>
        /// Uses the first public constructor. Each parameter is resolved recursively, so a
        /// constructor cycle recurses until the stack overflows.
        /// </summary>
        private object ResolveByType(Type type)
        {
            //we are here only if we cannot get directly the implmentation type.

            //first we check if the type poccess at least a contructor declared
            var cons = type.GetConstructors().FirstOrDefault();
            if (cons != null)
            {
                //if so we get the corresponding values from types, maybe they are registered or their implementation
                //containt contructor such as ... 
                var values = cons.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
                if (values != null && values.Length == 0)
                {
                    // if not they may contains only default constructors
                    return Activator.CreateInstance(type);
                }

                //or contratucors with at least a value  

                return cons.Invoke(values);
            }

            //if all the others way are not possible the last way is to try to resolve
            //throught static singleton instance pattern.
            var prop = type.GetProperty("Instance");
            if (prop != null)
            {
                return prop.GetValue(null, null);
            }

            throw new Exception("Cannot Resolve this type");
        }

        /// <summary>
        /// Resole a type
        /// </summary>
        /// <param name="contract">The type which has been registered previously</param>
        /// <returns>The object reference.</returns>
        public object Resolve(Type contract)
        {
            if (types.TryGetValue(contract, out Func<object> value))
            {
                return value();
            }

            return ResolveByType(contract);
        }

        /// <summary>
        /// Clear container.
        /// </summary>
        public void Clear()
        {
            // Clears without taking typesLocks.
            types.Clear();
        }
    }
    
    /// <summary>
    /// backup class to load all current assemblies
    /// </summary>
    public class DependencyLoader { }
}
