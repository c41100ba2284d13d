/*
 * Wraps a list of SkillInfo entries that is encoded as repeated field 1. The list is created once
 * and never replaced, so callers and the decoder fill it in place.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name = "RoleSkillInfo")]
	public class RoleSkillInfo : IExtensible
	{
		public RoleSkillInfo()
		{
		}

		[ProtoMember(1, Name = "arrSkillInfo", DataFormat = DataFormat.Default)]
		public List<SkillInfo> arrSkillInfo
		{
			get
			{
				return this._arrSkillInfo;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private IExtension extensionObject;

		private readonly List<SkillInfo> _arrSkillInfo = new List<SkillInfo>();
	}
}
