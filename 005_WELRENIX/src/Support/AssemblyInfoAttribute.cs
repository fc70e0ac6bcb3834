/*
 * Attribute that takes a string argument and keeps nothing.
 */
using System;

namespace Support
{
	class AssemblyInfoAttribute : Attribute
	{
		public AssemblyInfoAttribute(string str)
		{
		}
	}
}
