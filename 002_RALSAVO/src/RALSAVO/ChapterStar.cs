/*
 * Protobuf-net message holding two repeated integer lists and one optional integer. The integer's
 * presence is tracked by a nullable backing field, so an unset value and an explicit zero
 * serialize differently.
 */
namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ChapterStar")]
	public class ChapterStar : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Both lists are created once and exposed without setters, so they are never null and
		/// deserialization appends decoded elements to the existing instance. Repeated fields carry
		/// no presence flag, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _arrBoxState = new global::System.Collections.Generic.List<int>();

		private readonly global::System.Collections.Generic.List<int> _arrStar = new global::System.Collections.Generic.List<int>();

		private int? _nChapterstar;

		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, Name="arrBoxState", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> arrBoxState
		{
			get
			{
				return this._arrBoxState;
			}
		}

		[global::ProtoBuf.ProtoMember(2, Name="arrStar", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> arrStar
		{
			get
			{
				return this._arrStar;
			}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="nChapterstar", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int nChapterstar
		{
			get
			{
				return (this._nChapterstar.HasValue ? new int?(this._nChapterstar.Value) : default(int?)).GetValueOrDefault();
			}
			set
			{
				this._nChapterstar = new int?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nChapterstarSpecified
		{
			get
			{
				return this._nChapterstar.HasValue;
			}
			set
			{
				// Acts only when the requested presence differs from the current one. Turning it
				// on while unset stores the getter's fallback 0, and turning it off discards any
				// stored value.
				if (value == !this._nChapterstar.HasValue)
				{
					this._nChapterstar = (value ? new int?(this.nChapterstar) : default(int?));
				}
			}
		}

		private bool ShouldSerializenChapterstar()
		{
			return this.nChapterstarSpecified;
		}

		private void ResetnChapterstar()
		{
			this.nChapterstarSpecified = false;
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
