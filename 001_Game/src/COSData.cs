/*
 * Holds an operation type, a file type, and one file's id and URL.
 */
using UnityEngine;

public class COSData
{
    public COS.OPType type;
    public COSManager.FileType fileType;
    public string fileId;
    public string fileUrl;
}
