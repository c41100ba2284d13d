using System.Collections;

/// <summary>
/// Takes or picks a head picture through PhotoManager (the old file is deleted first) and waits,
/// as a coroutine, until it is uploaded or failed. On success FileId and FilePath are the uploaded
/// file's id and address; on failure Error is the step that failed and ErrorMsg what to tell the
/// player (empty when there is nothing to say).
/// </summary>
public class WaitForPhoto : IEnumerator
{
    public enum ControlType
    {
        Take,
        Pick
    }

    public string Error;

    public string ErrorMsg;

    public string FileId;

    public string FilePath;

    private bool done;

    public WaitForPhoto(ControlType type, string oldFileId, int width, int height)
    {
        if (type == ControlType.Take)
        {
            PhotoManager.takePhoto(oldFileId, width, height, null, OnUpload, OnError);
        }
        else
        {
            PhotoManager.pickPhoto(oldFileId, width, height, null, OnUpload, OnError);
        }
    }

    public object Current
    {
        get { return null; }
    }

    public bool MoveNext()
    {
        return !done;
    }

    public void Reset()
    {
    }

    private void OnUpload(string fileId, string fileUrl)
    {
        FileId = fileId;
        FilePath = fileUrl;
        done = true;
    }

    private void OnError(string tag, string message)
    {
        Error = tag;
        ErrorMsg = message;
        done = true;
    }
}
