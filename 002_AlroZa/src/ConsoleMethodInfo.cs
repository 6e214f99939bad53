/*
 * Holds a reflected method, an array of parameter types and an instance object, all fixed once at
 * construction.
 */
using System;
using System.Reflection;

public class ConsoleMethodInfo {
	public readonly MethodInfo method;
	public readonly Type[] parameterTypes;
	public readonly object instance;

	public ConsoleMethodInfo( MethodInfo method, Type[] parameterTypes, object instance )
	{
		this.method = method;
		this.parameterTypes = parameterTypes;
		this.instance = instance;
	}
}
