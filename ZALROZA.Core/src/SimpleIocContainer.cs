using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;



namespace ZALROZA.Core
{
    /// <summary>
    /// Maps a contract type to a factory; anything not registered is built from its first public
    /// constructor, resolving each parameter recursively.
    /// </summary>
    public class SimpleIocContainer
    {
        /// <summary>
        /// Process-wide shared container; other code reaches it through Instance, so registrations
        /// made here are seen everywhere.
        /// </summary>
        public static SimpleIocContainer Instance { get { return _instance; } }
        private static readonly SimpleIocContainer _instance = new SimpleIocContainer();

        /// <summary>
        /// Constructor, takes care of instantiating the container
        /// </summary>
        public SimpleIocContainer()
        {
        }

        /// <summary>
        /// The container containing all the registered types
        /// </summary>
        private readonly IDictionary<Type, Func<object>> types = new Dictionary<Type, Func<object>>();
        /// <summary>
        /// Used for locking the container
        /// </summary>
        private readonly object typesLocks = new object();

        /// <summary>
        /// Register a type under the contract TContract.
        /// Each time a type will need to be resolve under contract TContract, an object of type TImplementation will be returned.
        /// The implementation must provide a constructor that the container can satisfy.
        /// </summary>
        /// <typeparam name="TContract"></typeparam>
        /// <typeparam name="TImplementation"></typeparam>
        public void Register<TContract, TImplementation>() where TImplementation : TContract
        {
            // add the registration into the Dictionary
            Register(typeof(TContract), typeof(TImplementation));
        }

        /// <summary>
        /// Register a contract binding to an implementation. That same implemenation will be 
        /// returned each time the contract is resolved
        /// </summary>
        /// <param name="Contract"></param>
        /// <param name="Implementation"></param>
        public void Register(Type Contract, Type Implementation)
        {
            // already registered?
            if (!types.ContainsKey(Contract))
            {
                // ContainsKey is checked outside the lock, so two threads registering the same
                // contract at once can both pass it; the later write wins.
                lock (typesLocks)
                {
                    // Only the implementation type is captured, so each Resolve builds a new
                    // object rather than reusing one.
                    types[Contract] = () => ResolveByType(Implementation);
                }
            }
        }

        /// <summary>
        /// Register an instance, the instance will be returned each time the
        /// binded contract will be resolved
        /// </summary>
        /// <typeparam name="TInsatnce"></typeparam>
        /// <param name="instance"></param>
        public void Register<TInsatnce>(TInsatnce instance)
        {
            // A second registration for the same type is ignored; UnRegister first to replace an
            // instance.
            if (!types.ContainsKey(typeof(TInsatnce)))
            {
                lock (typesLocks)
                {
                    // Keyed on the static type argument, so registering a derived object as its
                    // base needs the base as the type argument.
                    types[typeof(TInsatnce)] = () => instance;
                }
            }
        }

        /// <summary>
        /// Unregister a type. 
        /// </summary>
        /// <typeparam name="TContract"></typeparam>
        public void UnRegister<TContract>()
        {
            // remove the contract
            UnRegister(typeof(TContract));
        }

        /// <summary>
        /// UnRegister a contract e.g. remove the contract from the container
        /// </summary>
        /// <param name="TContract"></param>
        public void UnRegister(Type TContract)
        {
            // removing a nonexisting contract
            if (types.ContainsKey(TContract))
            {
                // lock and unregister the conrtact i.e. remove it from the collction
                lock (typesLocks)
                {
                    // Reads elsewhere take no lock, so a concurrent Resolve may still see the
                    // entry until this completes.
                    types.Remove(TContract);
                }
            }
        }

        /// <summary>
        /// Check if a contract is valid
        /// </summary>
        /// <typeparam name="TContract"></typeparam>
        /// <returns></returns>
        public bool IsRegistered<TContract>()
        {
            return types.ContainsKey(typeof(TContract));
        }

        /// <summary>
        /// Only explicit registrations count; a type that ResolveByType could still build returns
        /// false.
        /// </summary>
        public bool IsRegistered(Type type)
        {
            return types.ContainsKey(type);
        }

        /// <summary>
        /// Resolve a type by type checking TContract
        /// Returns an instance of the binded contractresolved resolved or a newly creted instance if type was not found
        /// </summary>
        /// <typeparam name="TContract"></typeparam>
        /// <returns></returns>
        public T Resolve<T>()
        {
            // resolve to find the object
            return (T)Resolve(typeof(T));
        }

        /// <summary>
        /// Resolve a type
        /// </summary>
        /// <typeparam name="TContract"></typeparam>
        /// <returns></returns>
        private object ResolveByType(Type type)
        {
            // first check for the contructor and if foundit, parameter less
            // constructor found -> create all dependencies that the constructor require

            var ctor = type.GetConstructors().FirstOrDefault();
            // GetConstructors returns only public instance constructors, in no guaranteed order,
            // so a type with several may not get the one expected.
            if (ctor != null)
            {
                // plus call the parameter-full constructor
                var parameters = ctor.GetParameters()
                    .Select(p => Resolve(p.ParameterType))
                    .ToArray();

                // Select never yields null, so this only separates the parameterless case from the
                // others.
                if (parameters != null && parameters.Length == 0)
                    return Activator.CreateInstance(type);

                // Dependencies are resolved recursively with no cycle check; two types needing
                // each other recurse until the stack overflows.
                return ctor.Invoke(parameters);
            }

            // maybe it has that 
            // singletone anti-pattern for .net people :(
            var IInstance = type.GetProperty("Instance");
            // Used only when the type has no public constructor: a public static Instance property
            // is read as the object.
            if (IInstance != null)
                return IInstance.GetValue(null, null);

            // Reached for types with neither a public constructor nor a public Instance property,
            // such as unregistered interfaces.
            throw new Exception("Cannot Resolve this type");
        }


        /// <summary>
        /// Resolve a concrete type from the contract type
        /// </summary>
        /// <param name="contract"></param>
        /// <returns></returns>
        public object Resolve(Type contract)
        {
            // check for registration first
            Func<object> creator;
            // Registrations take precedence; an unregistered interface or abstract type falls to
            // ResolveByType and throws.
            bool found;
            lock (typesLocks)
            {
                found = this.types.TryGetValue(contract, out creator);
            }
            if (found)
                return creator();
            else
                return ResolveByType(contract);
        }

        /// <summary>
        /// Runs without taking the lock, unlike Register and UnRegister.
        /// </summary>
        public void Clear()
        {
            this.types.Clear();
        }
    }
}
