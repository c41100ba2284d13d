/*
 * A chat message carrying a recording guid and length, whose JSON round-trip adds both to the base
 * keys.
 */
using LitJson;

public class RecordChatVO : ChatVO
{
	public string guid = string.Empty;

	public bool recordLoading;

	public int recordTime;

	public override JsonData GetJson()
	{
		JsonData json = base.GetJson();
		json["guid"] = guid;
		// The key is spelled "reocordTime" both here and in FormatJson, so stored data only reads
		// back if the two spellings match.
		json["reocordTime"] = recordTime.ToString();
		return json;
	}

	public override void FormatJson(JsonData json)
	{
		base.FormatJson(json);
		guid = json["guid"].ToString();
		recordTime = int.Parse(json["reocordTime"].ToString());
	}
}
