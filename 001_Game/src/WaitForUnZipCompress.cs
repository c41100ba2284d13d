using System.Collections;
using System.Threading;

/// <summary>
/// Unpacks a zip archive into a folder on a thread of its own once started; yielding it from a
/// coroutine waits until it is done. error holds the failure, if any.
/// </summary>
public class WaitForUnZipCompress : IEnumerator
{
    private readonly string inFile;
    private readonly string outPath;
    private volatile bool completed;
    public string error;

    public WaitForUnZipCompress(string inFile, string outPath)
    {
        this.inFile = inFile;
        this.outPath = outPath;
    }

    public void Start()
    {
        new Thread(() =>
        {
            try
            {
                ZipCompress.UnCompressFileZip(inFile, outPath, false);
            }
            catch (System.Exception e)
            {
                error = e.Message;
            }
            finally
            {
                completed = true;
            }
        }).Start();
    }

    public object Current
    {
        get { return null; }
    }

    public bool MoveNext()
    {
        return !completed;
    }

    public void Reset()
    {
    }
}
