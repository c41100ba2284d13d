/*
 * Runs a background thread that keeps turning buffered packets into messages through
 * NetBuffer.DecodeMessage. Start sets the flags and spawns the thread. Stop only clears the loop
 * flag, so the thread ends after its current pass.
 */
using System;
using System.Threading;

public class LogicThread
{
    private Thread thread = null;
    private Boolean idle = false;
    private Boolean _loop = false;
    private Boolean _pause = false;

    public Boolean Pause
    {
        get
        {
           return _pause; 
        }
        set
        {
            _pause = value;
        }
    }

    public void Start(Boolean pause)
    {
        _loop = true;
        _pause = pause;

        thread = new Thread(new ThreadStart(Run));
        thread.Start();
    }

    public void Stop()
    {
        _loop = false;
    }

    public void Run()
    {
        while(_loop)
        {
            idle = true;

            if (!_pause)
            {
                if (ReceiveMessage())
                {
                    idle = false;
                }
            }

            // Sleeps 100 ms only when no package was decoded or the loop is paused, so a backlog
            // drains one package per pass without delay.
            if (idle)
            {
                Thread.Sleep(100);
            }
        }
    }

    private Boolean ReceiveMessage()
    {
        //消息包解析
        if (NetBuffer.DecodeMessage())
        {
            return true;
        }

        return false;
    }
}
