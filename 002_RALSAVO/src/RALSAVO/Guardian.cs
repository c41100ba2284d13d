/*
 * Protobuf-net message with three optional integer fields, tags 1 to 3, each backed by a nullable
 * int whose HasValue is the field's presence. Each public property reads 0 when unset and marks
 * the field present on any write. Its Specified flag exposes or toggles that presence, and the
 * private ShouldSerialize and Reset methods let the serializer skip unset fields and clear them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using RALSAVO;
namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Guardian")]
	public class Guardian : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null means the field was never set or was cleared; a stored 0 still counts as present
		/// and is written to the wire.
		/// </summary>
		private int? _ID;

		private int? _Expr;

		private int? _Level;

		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="ID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get
			{
				return (this._ID.HasValue ? new int?(this._ID.Value) : default(int?)).GetValueOrDefault();
			}
			set
			{
				this._ID = new int?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool IDSpecified
		{
			get
			{
				return this._ID.HasValue;
			}
			set
			{
				// Example: with _ID null, IDSpecified = true stores 0; with _ID 7, IDSpecified =
				// true changes nothing and IDSpecified = false sets it to null, after which ID
				// reads 0.
				if (value == !this._ID.HasValue)
				{
					this._ID = (value ? new int?(this.ID) : default(int?));
				}
			}
		}

		private bool ShouldSerializeID()
		{
			return this.IDSpecified;
		}

		private void ResetID()
		{
			this.IDSpecified = false;
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="Expr", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int Expr
		{
			get
			{
				return (this._Expr.HasValue ? new int?(this._Expr.Value) : default(int?)).GetValueOrDefault();
			}
			set
			{
				this._Expr = new int?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool ExprSpecified
		{
			get
			{
				return this._Expr.HasValue;
			}
			set
			{
				if (value == !this._Expr.HasValue)
				{
					this._Expr = (value ? new int?(this.Expr) : default(int?));
				}
			}
		}

		private bool ShouldSerializeExpr()
		{
			return this.ExprSpecified;
		}

		private void ResetExpr()
		{
			this.ExprSpecified = false;
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="Level", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int Level
		{
			get
			{
				return (this._Level.HasValue ? new int?(this._Level.Value) : default(int?)).GetValueOrDefault();
			}
			set
			{
				this._Level = new int?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool LevelSpecified
		{
			get
			{
				return this._Level.HasValue;
			}
			set
			{
				if (value == !this._Level.HasValue)
				{
					this._Level = (value ? new int?(this.Level) : default(int?));
				}
			}
		}

		private bool ShouldSerializeLevel()
		{
			return this.LevelSpecified;
		}

		private void ResetLevel()
		{
			this.LevelSpecified = false;
		}

		/// <summary>
		/// Hands protobuf-net the slot it uses to keep fields with unrecognized tags, so they
		/// survive a read and rewrite. The extension object is created only when createIfMissing
		/// asks for it.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
