/*
 * Internal console hooks: bool-returning predicates that filter actions, methods and types, a
 * listener-mode enum, and a callback interface for registry changes.
 */
using System;
using System.Reflection;
using LunarConsolePlugin;

namespace LunarConsolePluginInternal
{
    internal delegate bool CActionFilter(CAction action);

    /// <summary>
    /// Each callback receives the registry that raised it plus the action or variable involved.
    /// </summary>
    public interface ICRegistryDelegate
    {
        void OnActionRegistered(CRegistry registry, CAction action);
        void OnActionUnregistered(CRegistry registry, CAction action);
        void OnVariableRegistered(CRegistry registry, CVar cvar);
        void OnVariableUpdated(CRegistry registry, CVar cvar);
    }

    public delegate bool ListMethodsFilter(MethodInfo method);

    public enum LunarPersistentListenerMode
    {
        Void = 0,
        Bool = 1,
        Int = 2,
        Float = 3,
        String = 4,
        Object = 5,
    }

    public delegate bool ReflectionTypeFilter(Type type);
}
