using System;
using strange.extensions.pool.impl;

namespace strange.extensions.command.api
{
/// <summary>
/// 	A simple marker interface that informs the caller that this <c>CommandBinder</c> performs pooling.
/// 
/// 	This is required by the CommandMap in order to expose the correct public API (GetPool) should the
/// 	user choose to access it.
/// </summary>
	public interface IPooledCommandBinder
	{
		/// <summary>
		/// Returns the pool for the given Type.
		/// </summary>
		Pool<T> GetPool<T>();

		/// <summary>
		/// Informs caller that this binder performs pooling. 
		/// </summary>
		bool usePooling { get; set; }
	}
}
