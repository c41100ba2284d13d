using System.Collections.Generic;

/// <summary>
/// The answer to a web-ads request: result stays -1 until it comes, then 0 and the ads' addresses.
/// </summary>
public class WebAdsData
{
    public int result = -1;

    public List<string> ads = new List<string>();
}
