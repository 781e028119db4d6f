/*
 * Saves book cover bytes to disk in the background, then updates the database and shelf with the
 * saved path. Startup creates a 20-slot BlockQueue and starts DoTask through Loom.RunAsync.
 * AddTask feeds that queue. For each model, DoTask writes the cover under assetStoredPath/bookId
 * and queues the database and shelf updates with Loom.QueueOnMainThread. ShutDown clears the
 * running flag and shuts down the queue and Loom.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Sylevia.Client.ARLibrary.BookShelf;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.Manager
{
	/***
	* background task
	*/
	public class LoomManager
	{
		private static LoomManager _instance;
		public string assetStoredPath;
		public static LoomManager Instance {
			get {
				if (_instance == null) {
					_instance = new LoomManager ();
				}
				return _instance;
			}
		}

		private BlockQueue<BookModel> localTaskQueue;
		private object runningLock = new object();
		private bool isRunning;

		/// <summary>
		/// Models added before Startup or after ShutDown are dropped without error, and the lock
		/// keeps the flag read consistent with Startup and ShutDown.
		/// </summary>
		public void AddTask (BookModel model)
		{
			lock (runningLock) {
				if (!isRunning) {
					return;
				}
			}

			localTaskQueue.EnQueue (model);
		}

		/// <summary>
		/// The running flag is checked once per loop pass, so a shutdown stops the loop only at the
		/// next check.
		/// </summary>
		public void DoTask ()
		{
			while (true) {
				lock (runningLock) {
					if (!isRunning) {
						break;
					}
				}

				BookModel model = localTaskQueue.DeQueue ();
				string destFolder = assetStoredPath + "/" + model.bookId;
				string local_save_path = destFolder + "/" + Common.Util.Util.GetFileNameFromPath(model.coverPath);
				if (!Directory.Exists(destFolder)) {
					Directory.CreateDirectory (destFolder);
				}
				//solve network unstable and null cover issue
				if (model.coverData != null) {
					model.coverPath = local_save_path;
					File.WriteAllBytes (local_save_path, model.coverData);
				}
				// The byte array is dropped once written so the model no longer holds the cover
				// data.
				model.coverData = null;
				// The lambda captures this model and its computed path, so each queued update uses
				// its own values.
				Loom.QueueOnMainThread(()=>{
					AppDBHandler.UpdateCoverPath(model);
					RefreshCoverPath(model.serialNumber, local_save_path);
				});
			}
		}

		private void RefreshCoverPath(int serialNumber, string coverPath){
			// currentPageIndex is 1-based, so page 1 reads shelfPageModels[0]; only the current
			// page is searched, and only the first matching serialNumber is updated.
			List<BookModel> localList = ApplicationManager.Instance.shelfPageModels [ApplicationManager.Instance.currentPageIndex - 1].bookModels;
			for (int i = 0; i < localList.Count; i++) {
				if(serialNumber == localList[i].serialNumber){
					ApplicationManager.Instance.shelfPageModels [ApplicationManager.Instance.currentPageIndex - 1].bookModels [i].coverPath = coverPath;
					break;
				}
			}
		}

		public void Startup ()
		{
			lock (runningLock) {
				isRunning = true;
			}
			localTaskQueue = new BlockQueue<BookModel> (20);
			Loom.RunAsync (() => {
				DoTask ();
			});
		}

		/// <summary>
		/// The flag is cleared before the queue is shut down so the loop sees the stop.
		/// </summary>
		public void ShutDown ()
		{
			lock (runningLock) {
				isRunning = false;
			}
			localTaskQueue.Shutdown ();
			Loom.Current.ShutDown ();
			GameObject.Destroy (Loom.Current.gameObject);
		}
	}
}
