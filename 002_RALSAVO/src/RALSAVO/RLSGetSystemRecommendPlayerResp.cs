/*
 * Returns an error code and a list of recommended players as a protobuf response. The code is
 * optional and ZigZag-encoded, and the list is a repeated field of nested RecommendInfo messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"RLSGetSystemRecommendPlayerResp")]
    [global::System.Serializable]
    public class RLSGetSystemRecommendPlayerResp : global::ProtoBuf.IExtensible ,global::ProtoBuf.IResp {
        public RLSGetSystemRecommendPlayerResp() {}

        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified    { 
            get { return _nErrorCode != null; }
            set
            {
                // This acts only when the flag would change presence: turning it on stores 0 for
                // an absent code, and turning it off drops any stored code.
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
        private void ResetnErrorCode() => nErrorCodeSpecified = false;

        /// <summary>
        /// The list is created with the instance and never replaced, so recommendFriendList is
        /// empty rather than null when nothing was returned. protobuf-net adds each parsed entry to
        /// it, so merging into a used instance keeps the old entries.
        /// </summary>
        private readonly List<RecommendInfo> _recommendFriendList = new List<RecommendInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"recommendFriendList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RecommendInfo> recommendFriendList => _recommendFriendList;

        IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
