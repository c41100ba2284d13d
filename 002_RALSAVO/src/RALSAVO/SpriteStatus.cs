/*
 * Protobuf message grouping two nested messages, a SpriteProperty and a WorkStatus, with four
 * repeated lists: two of FeedStatus and two of ConsumeInFeed. The lists are created once and
 * exposed without setters, so callers and protobuf-net add into the same instances and never meet
 * null. The nested messages are plain references that stay null until they are assigned or read
 * from the wire.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace RALSAVO
{
    [Serializable, ProtoContract(Name = @"SpriteStatus")]
    public class SpriteStatus : IExtensible
    {
        private SpriteProperty _property;
        private WorkStatus _work;

        /// <summary>
        /// Declared before the tag 1 and tag 2 members, but field order on the wire follows tag
        /// numbers, not the order of declaration.
        /// </summary>
        private readonly List<FeedStatus> _feedSelf = new List<FeedStatus>();
        [ProtoMember(3, Name = @"feedSelf", DataFormat = DataFormat.Default)]
        public List<FeedStatus> feedSelf
        {
            get { return _feedSelf; }
        }

        private readonly List<ConsumeInFeed> _consumeInFeedByLover = new List<ConsumeInFeed>();
        [ProtoMember(4, Name = @"consumeInFeedByLover", DataFormat = DataFormat.Default)]
        public List<ConsumeInFeed> consumeInFeedByLover
        {
            get { return _consumeInFeedByLover; }
        }

        private readonly List<FeedStatus> _feedLover = new List<FeedStatus>();
        [ProtoMember(5, Name = @"feedLover", DataFormat = DataFormat.Default)]
        public List<FeedStatus> feedLover
        {
            get { return _feedLover; }
        }

        private readonly List<ConsumeInFeed> _consumeInFeedLover = new List<ConsumeInFeed>();
        [ProtoMember(6, Name = @"consumeInFeedLover", DataFormat = DataFormat.Default)]
        public List<ConsumeInFeed> consumeInFeedLover
        {
            get { return _consumeInFeedLover; }
        }

        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = @"property", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public SpriteProperty property
        {
            get { return _property; }
            set { _property = value; }
        }
        /// <summary>
        /// Null means no WorkStatus was received. There is no Specified flag, so code that reads
        /// work must check for null.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"work", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public WorkStatus work
        {
            get { return _work; }
            set { _work = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
