using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Manager
{
	/***
	* main-thread dispatcher for background work
	*/
	public class Loom : MonoBehaviour
	{
		private static Loom _current;
		private List<Action> actions = new List<Action> ();
		private bool isShutDown;

		/// <summary>
		/// Made on first use, on the main thread, on an object of its own.
		/// </summary>
		public static Loom Current {
			get {
				if (_current == null) {
					_current = new GameObject ("Loom").AddComponent<Loom> ();
				}
				return _current;
			}
		}

		public static void QueueOnMainThread (Action action)
		{
			Loom loom = _current;
			if (loom == null) {
				return;
			}
			lock (loom.actions) {
				if (!loom.isShutDown) {
					loom.actions.Add (action);
				}
			}
		}

		/// <summary>
		/// An exception ends the background action quietly; the app goes on.
		/// </summary>
		public static void RunAsync (Action action)
		{
			// Made here, on the main thread, before the worker can queue to it.
			Loom loom = Current;
			new Thread (() => {
				try {
					action ();
				} catch {
				}
			}) { IsBackground = true }.Start ();
		}

		/// <summary>
		/// Actions still queued are dropped.
		/// </summary>
		public void ShutDown ()
		{
			lock (actions) {
				isShutDown = true;
				actions.Clear ();
			}
		}

		void Update ()
		{
			Action[] toRun;
			lock (actions) {
				toRun = actions.ToArray ();
				actions.Clear ();
			}
			foreach (Action action in toRun) {
				action ();
			}
		}

		void OnDestroy ()
		{
			if (_current == this) {
				_current = null;
			}
		}
	}
}
