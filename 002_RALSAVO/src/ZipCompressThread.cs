/*
 * Runs zip jobs on one shared background thread, and each instance is a job that a Unity coroutine
 * can yield on. Start launches the thread, the UnCompressFileZip overloads queue the instance in
 * allCompress, and Run processes the jobs, recording any exception message in error and then
 * setting completed.
 */
using UnityEngine;
using System.Collections;
using System.Threading;
using System.Collections.Generic;
using System.IO;

public class ZipCompressThread : IEnumerator {
	
	public string mInFile;
	public string mOutFile;
	byte[] mBytes;
	
	public static Thread thread;
	
	/// <summary>
	/// _loop is volatile because Stop writes it from another thread while Run polls it.
	/// </summary>
	static volatile bool _loop = false;
	static bool idle = false;
	bool completed =false;
	public string error = null;
	public bool compress = true;
	
	public static List<ZipCompressThread> allCompress = new List<ZipCompressThread>();//所有的待压缩

	public static void Start()
	{
		if(thread == null)
		{
			_loop = true;
			
			thread = new Thread(Run);
			thread.Start();
		}
	}
	
	static void Run()//线程执行
	{
		while(_loop)
		{
			idle = true;
			
			if(ZipCompressThread.allCompress.Count > 0)
			{
				ZipCompressThread c;
				lock(allCompress)
				{
					// Jobs are taken first in, first out, under the same lock the queueing methods
					// use.
					c = allCompress[0];
					allCompress.Remove(c);
				}
				try{
					if (c.compress){
						ZipCompress.CompressFileZip(c.mInFile, c.mOutFile);
						c.completed = true;
					}
					else if(c.mBytes!=null){
						File.WriteAllBytes(c.mOutFile, ZipCompress.UnCompressFileZip(c.mBytes));
					}
					else
						ZipCompress.UnCompressFileZip(c.mInFile, c.mOutFile, true);
				}catch(System.Exception e){
					c.error = e.Message;
				}finally{
					c.completed = true;
				}
				

				idle = false;
			}
		
			if(idle)
			{
				Thread.Sleep(100);	
			}
		}
	}
	
	public static void Stop()//关闭线程  
	{
		if(thread!=null)
			_loop = false;
	}
	
	public void UnCompressFileZip(string inFile, string outFile)
	{	
		compress = false;
		mInFile = inFile;
		mOutFile = outFile;
		
		lock(allCompress)
		{
			// An instance that is already waiting is not added twice, but its paths have already
			// been overwritten by then.
			if(!allCompress.Contains(this))
			{
				completed = false;
				error = null;
				allCompress.Add(this);	
			}
		}
	}
	public void UnCompressFileZip(byte[] bytes, string outFile)
	{	
		compress = false;
		mOutFile = outFile;
		mBytes = bytes;
		
		lock(allCompress)
		{
			if(!allCompress.Contains(this))
			{
				completed = false;
				error = null;
				allCompress.Add(this);	
			}
		}
	}

	#region
	public bool MoveNext()
	{
		// A coroutine yielding this instance keeps waiting until the worker sets completed, so
		// check error after it resumes.
		return !completed;
	}

	public void Reset()
	{
		
	}
	
	public object Current {
		get {
			return null;
		}
	}
	#endregion
}
