/*
 * Packs a note's key, its mode, a sound slot, a complex-key state and a judged accuracy into one
 * integer. The enum supplies both the named codes and the masks that pull each field back out.
 * Each field has its own bit range: bits 0-3 under ValueMask, 4-7 under ModeMask, 8-15 under
 * SoundMask, 16-19 under ComplexKey_Mask and 20-23 under AccuracyMask. A full value is built by
 * ORing one member from each range. Several groups reuse the same numbers inside one range, and
 * many later members are aliases, so one integer can carry several names.
 */
using ProtoBuf;

namespace RALSAVO
{
    /// <summary>
    /// A value ORed from several ranges, such as Left with Normal_Long, has no member of its own,
    /// so read it by masking out each field rather than by a switch on members.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"KeyInfo")]
    public enum KeyInfo
    {
        /// <summary>
        /// Zero is also the empty value of the other ranges (Normal, DJNormal, SoundDefault), so a
        /// value of 0 reads as no key, normal mode, default sound and no accuracy bits all at once.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_None", Value = 0)]
        enmKeyInfo_None = 0,
        /// <summary>
        /// Left 1 OR Right 2 gives 3, which is LeftRight, but the other combined directions are not
        /// built that way: Left OR Up is 5, which is Up, not LeftUp 7. Decode the low nibble by
        /// equality.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Left", Value = 1)]
        enmKeyInfo_Left = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Right", Value = 2)]
        enmKeyInfo_Right = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_LeftRight", Value = 3)]
        enmKeyInfo_LeftRight = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Space", Value = 4)]
        enmKeyInfo_Space = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Up", Value = 5)]
        enmKeyInfo_Up = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Down", Value = 6)]
        enmKeyInfo_Down = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_LeftUp", Value = 7)]
        enmKeyInfo_LeftUp = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_LeftDown", Value = 8)]
        enmKeyInfo_LeftDown = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_RightUp", Value = 9)]
        enmKeyInfo_RightUp = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_RightDown", Value = 10)]
        enmKeyInfo_RightDown = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Any", Value = 11)]
        enmKeyInfo_Any = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_I", Value = 12)]
        enmKeyInfo_I = 12,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_J", Value = 13)]
        enmKeyInfo_J = 13,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_K", Value = 14)]
        enmKeyInfo_K = 14,
        /// <summary>
        /// Key codes run from 0 to 15 and exactly fill the four bits of ValueMask. L at 15 equals
        /// the mask itself, so (x &amp; ValueMask) == ValueMask means L.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_L", Value = 15)]
        enmKeyInfo_L = 15,
        /// <summary>
        /// From here the low nibble is reused by other note families. LWSingle to FeverTime take 1
        /// to 4 and ShowTime takes 12, the same numbers as Left to Space and I, so the integer
        /// alone does not tell which family is meant. When several names share a number,
        /// Enum.ToString and Enum.GetName return one of them with no guaranteed choice, so compare
        /// by number.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_LWSingle", Value = 1)]
        enmKeyInfo_LWSingle = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_LWDouble", Value = 2)]
        enmKeyInfo_LWDouble = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_LWSlide", Value = 3)]
        enmKeyInfo_LWSlide = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_FeverTime", Value = 4)]
        enmKeyInfo_FeverTime = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_ShowTime", Value = 12)]
        enmKeyInfo_ShowTime = 12,
        /// <summary>
        /// ValueMask is 0x0F and keeps bits 0-3. For 1048609 (Left | Normal_Long | Perfect) it
        /// yields 1, Left.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_ValueMask", Value = 15)]
        enmKeyInfo_ValueMask = 15,
        /// <summary>
        /// Mode values are multiples of 16, so they stay in bits 4-7. Normal is 0, so a note with
        /// no mode bits counts as Normal.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Normal", Value = 0)]
        enmKeyInfo_Normal = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Normal_Way", Value = 16)]
        enmKeyInfo_Normal_Way = 16,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Normal_Long", Value = 32)]
        enmKeyInfo_Normal_Long = 32,
        /// <summary>
        /// Double 48 equals Normal_Way OR Normal_Long (16 | 32). A bit test such as (x &amp;
        /// Normal_Way) != 0 therefore also matches Double and Double_Long (80); compare (x &amp;
        /// ModeMask) to the member instead.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Double", Value = 48)]
        enmKeyInfo_Double = 48,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Double_Way", Value = 64)]
        enmKeyInfo_Double_Way = 64,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Double_Long", Value = 80)]
        enmKeyInfo_Double_Long = 80,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Heart", Value = 96)]
        enmKeyInfo_Heart = 96,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_DJKey1", Value = 1)]
        enmKeyInfo_DJKey1 = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_DJKey2", Value = 2)]
        enmKeyInfo_DJKey2 = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_DJKey3", Value = 3)]
        enmKeyInfo_DJKey3 = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_DJKey4", Value = 4)]
        enmKeyInfo_DJKey4 = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_DJKey5", Value = 5)]
        enmKeyInfo_DJKey5 = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_DJKey6", Value = 6)]
        enmKeyInfo_DJKey6 = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_DJKey7", Value = 7)]
        enmKeyInfo_DJKey7 = 7,
        /// <summary>
        /// DJNormal, DJPress and DJSlide reuse 0, 16 and 32 in the mode nibble, the same numbers as
        /// Normal, Normal_Way and Normal_Long.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_DJNormal", Value = 0)]
        enmKeyInfo_DJNormal = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_DJPress", Value = 16)]
        enmKeyInfo_DJPress = 16,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_DJSlide", Value = 32)]
        enmKeyInfo_DJSlide = 32,
        /// <summary>
        /// Press, Triggle and the Balloon values reuse 16 to 112 in the mode nibble, and Bonus 128
        /// is its top bit. All of them still fit inside ModeMask 0xF0.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Press", Value = 16)]
        enmKeyInfo_Press = 16,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Triggle", Value = 32)]
        enmKeyInfo_Triggle = 32,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Balloon4", Value = 48)]
        enmKeyInfo_Balloon4 = 48,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Balloon6", Value = 64)]
        enmKeyInfo_Balloon6 = 64,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Balloon8", Value = 80)]
        enmKeyInfo_Balloon8 = 80,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Balloon10", Value = 96)]
        enmKeyInfo_Balloon10 = 96,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Balloon12", Value = 112)]
        enmKeyInfo_Balloon12 = 112,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Bonus", Value = 128)]
        enmKeyInfo_Bonus = 128,
        /// <summary>
        /// ModeMask is 0xF0 and keeps bits 4-7. For 1048609 it yields 32, Normal_Long.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_ModeMask", Value = 240)]
        enmKeyInfo_ModeMask = 240,
        /// <summary>
        /// AUKeyMask 255 equals ValueMask OR ModeMask, so it keeps key and mode together and drops
        /// the sound, complex and accuracy bits. For 1048609 it yields 33.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_AUKeyMask", Value = 255)]
        enmKeyInfo_AUKeyMask = 255,
        /// <summary>
        /// Sound occupies bits 8-15 under SoundMask 0xFF00, and only the default 0 has a name here.
        /// For example, 0x0300 &amp; SoundMask shifted right by 8 gives slot 3.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_SoundDefault", Value = 0)]
        enmKeyInfo_SoundDefault = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_SoundMask", Value = 65280)]
        enmKeyInfo_SoundMask = 65280,
        /// <summary>
        /// These DJ key values run from 1 to 8 and overlap the DJKey and direction codes with the
        /// same numbers.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyValue_DJ_D", Value = 1)]
        enmKeyValue_DJ_D = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyValue_DJ_F", Value = 2)]
        enmKeyValue_DJ_F = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyValue_DJ_J", Value = 3)]
        enmKeyValue_DJ_J = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyValue_DJ_K", Value = 4)]
        enmKeyValue_DJ_K = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyValue_DJ_LD", Value = 5)]
        enmKeyValue_DJ_LD = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyValue_DJ_LF", Value = 6)]
        enmKeyValue_DJ_LF = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyValue_DJ_LJ", Value = 7)]
        enmKeyValue_DJ_LJ = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyValue_DJ_LK", Value = 8)]
        enmKeyValue_DJ_LK = 8,
        /// <summary>
        /// ComplexKey_Mask 0xF0000 keeps bits 16-19, where Invalid, Reverse and Block sit as 1, 2
        /// and 3 shifted left by 16.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_ComplexKey_Mask", Value = 983040)]
        enmKeyInfo_ComplexKey_Mask = 983040,
        /// <summary>
        /// Complex_Normal is 0x0FF0FFFF, which sets every bit from 0 to 27 except the ComplexKey
        /// nibble. ANDing a value with it sets the complex state to 0 and keeps key, mode, sound
        /// and accuracy.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Complex_Normal", Value = 267452415)]
        enmKeyInfo_Complex_Normal = 267452415,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Complex_Invalid", Value = 65536)]
        enmKeyInfo_Complex_Invalid = 65536,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Complex_Reverse", Value = 131072)]
        enmKeyInfo_Complex_Reverse = 131072,
        /// <summary>
        /// Block 0x30000 equals Invalid OR Reverse, so test the complex state by equality after
        /// masking.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Complex_Block", Value = 196608)]
        enmKeyInfo_Complex_Block = 196608,
        /// <summary>
        /// Perfect, Great, Good and Miss are 1 to 4 shifted left by 20, inside the AccuracyMask
        /// nibble.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Perfect", Value = 1048576)]
        enmKeyInfo_Perfect = 1048576,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Great", Value = 2097152)]
        enmKeyInfo_Great = 2097152,
        /// <summary>
        /// Good 0x300000 equals Perfect OR Great, so (x &amp; Perfect) != 0 is also true for Good;
        /// compare (x &amp; AccuracyMask) to the member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Good", Value = 3145728)]
        enmKeyInfo_Good = 3145728,
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_Miss", Value = 4194304)]
        enmKeyInfo_Miss = 4194304,
        /// <summary>
        /// AccuracyMask is 0xF00000. For 1048609 it yields 1048576, Perfect.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmKeyInfo_AccuracyMask", Value = 15728640)]
        enmKeyInfo_AccuracyMask = 15728640,
        /// <summary>
        /// The Hit, Judge, eHit, emKeyInfo_Correct and KEY_MASK names below are aliases of the four
        /// accuracy values. Each equals the member it is assigned from, so either name works in a
        /// comparison.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"HitMiss", Value = 4194304)]
        HitMiss = enmKeyInfo_Miss,
        [global::ProtoBuf.ProtoEnum(Name = @"HitPerfect", Value = 1048576)]
        HitPerfect = enmKeyInfo_Perfect,
        /// <summary>
        /// kMiss and the other members set to numbers above Complex_Normal are distinct plain
        /// integers, not aliases. Each is larger than AccuracyMask, so a value masked with
        /// AccuracyMask never equals any of them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kMiss", Value = 267452418)]
        kMiss = 267452418,
        [global::ProtoBuf.ProtoEnum(Name = @"eMissPerfect", Value = 4194304)]
        eMissPerfect = enmKeyInfo_Miss,
        [global::ProtoBuf.ProtoEnum(Name = @"kPerfect", Value = 267452420)]
        kPerfect = 267452420,
        [global::ProtoBuf.ProtoEnum(Name = @"eHit_1", Value = 2097152)]
        eHit_1 = enmKeyInfo_Great,
        [global::ProtoBuf.ProtoEnum(Name = @"NONE", Value = 267452422)]
        NONE = 267452422,
        /// <summary>
        /// eFlip_1 to eFlip_7 are the low-nibble codes 1 to 7, taken from the LW, FeverTime and
        /// DJKey members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"eFlip_4", Value = 4)]
        eFlip_4 = enmKeyInfo_FeverTime,
        [global::ProtoBuf.ProtoEnum(Name = @"eHit_2", Value = 1048576)]
        eHit_2 = enmKeyInfo_Perfect,
        [global::ProtoBuf.ProtoEnum(Name = @"eHit_0", Value = 3145728)]
        eHit_0 = enmKeyInfo_Good,
        [global::ProtoBuf.ProtoEnum(Name = @"Edge", Value = 4)]
        Edge = enmKeyInfo_Space,
        [global::ProtoBuf.ProtoEnum(Name = @"kGreat", Value = 267452427)]
        kGreat = 267452427,
        [global::ProtoBuf.ProtoEnum(Name = @"kGood", Value = 267452428)]
        kGood = 267452428,
        [global::ProtoBuf.ProtoEnum(Name = @"HitGreat", Value = 2097152)]
        HitGreat = enmKeyInfo_Great,
        [global::ProtoBuf.ProtoEnum(Name = @"HitGood", Value = 3145728)]
        HitGood = enmKeyInfo_Good,
        [global::ProtoBuf.ProtoEnum(Name = @"eFlip_1", Value = 1)]
        eFlip_1 = enmKeyInfo_LWSingle,
        [global::ProtoBuf.ProtoEnum(Name = @"eFlip_2", Value = 2)]
        eFlip_2 = enmKeyInfo_LWDouble,
        [global::ProtoBuf.ProtoEnum(Name = @"eFlip_3", Value = 3)]
        eFlip_3 = enmKeyInfo_LWSlide,
        [global::ProtoBuf.ProtoEnum(Name = @"eFlip_7", Value = 7)]
        eFlip_7 = enmKeyInfo_DJKey7,
        [global::ProtoBuf.ProtoEnum(Name = @"MISS", Value = 267452435)]
        MISS = 267452435,
        [global::ProtoBuf.ProtoEnum(Name = @"emKeyInfo_Up", Value = 5)]
        emKeyInfo_Up = enmKeyInfo_Up,
        [global::ProtoBuf.ProtoEnum(Name = @"emKeyInfo_Down", Value = 6)]
        emKeyInfo_Down = enmKeyInfo_Down,
        [global::ProtoBuf.ProtoEnum(Name = @"emKeyInfo_Left", Value = 1)]
        emKeyInfo_Left = enmKeyInfo_Left,
        [global::ProtoBuf.ProtoEnum(Name = @"emKeyInfo_Right", Value = 2)]
        emKeyInfo_Right = enmKeyInfo_Right,
        [global::ProtoBuf.ProtoEnum(Name = @"emKeyInfo_Finger", Value = 4)]
        emKeyInfo_Finger = enmKeyInfo_Space,
        [global::ProtoBuf.ProtoEnum(Name = @"emKeyInfo_CorrectPerfect", Value = 1048576)]
        emKeyInfo_CorrectPerfect = enmKeyInfo_Perfect,
        [global::ProtoBuf.ProtoEnum(Name = @"emKeyInfo_CorrectGreat", Value = 2097152)]
        emKeyInfo_CorrectGreat = enmKeyInfo_Great,
        [global::ProtoBuf.ProtoEnum(Name = @"emKeyInfo_CorrectGood", Value = 3145728)]
        emKeyInfo_CorrectGood = enmKeyInfo_Good,
        [global::ProtoBuf.ProtoEnum(Name = @"emKeyInfo_TimeKey", Value = 0)]
        emKeyInfo_TimeKey = enmKeyInfo_None,
        [global::ProtoBuf.ProtoEnum(Name = @"AllDown", Value = 6)]
        AllDown = enmKeyInfo_Down,
        [global::ProtoBuf.ProtoEnum(Name = @"AllUp", Value = 5)]
        AllUp = enmKeyInfo_Up,
        [global::ProtoBuf.ProtoEnum(Name = @"AllLeft", Value = 1)]
        AllLeft = enmKeyInfo_Left,
        [global::ProtoBuf.ProtoEnum(Name = @"JustStep", Value = 0)]
        JustStep = enmKeyInfo_None,
        [global::ProtoBuf.ProtoEnum(Name = @"JudgeGood", Value = 3145728)]
        JudgeGood = enmKeyInfo_Good,
        [global::ProtoBuf.ProtoEnum(Name = @"JudgeGreat", Value = 2097152)]
        JudgeGreat = enmKeyInfo_Great,
        [global::ProtoBuf.ProtoEnum(Name = @"JudgeMiss", Value = 4194304)]
        JudgeMiss = enmKeyInfo_Miss,
        [global::ProtoBuf.ProtoEnum(Name = @"JudgePerfect", Value = 1048576)]
        JudgePerfect = enmKeyInfo_Perfect,
        [global::ProtoBuf.ProtoEnum(Name = @"KeyInfoMiss", Value = 267452453)]
        KeyInfoMiss = 267452453,
        [global::ProtoBuf.ProtoEnum(Name = @"KeyInfoGood", Value = 267452454)]
        KeyInfoGood = 267452454,
        [global::ProtoBuf.ProtoEnum(Name = @"KeyInfoGreat", Value = 267452455)]
        KeyInfoGreat = 267452455,
        [global::ProtoBuf.ProtoEnum(Name = @"KeyInfoPerfect", Value = 267452456)]
        KeyInfoPerfect = 267452456,
        [global::ProtoBuf.ProtoEnum(Name = @"eFlip_5", Value = 5)]
        eFlip_5 = enmKeyInfo_DJKey5,
        [global::ProtoBuf.ProtoEnum(Name = @"eFlip_6", Value = 6)]
        eFlip_6 = enmKeyInfo_DJKey6,
        [global::ProtoBuf.ProtoEnum(Name = @"KEY_MASK_MISS", Value = 4194304)]
        KEY_MASK_MISS = enmKeyInfo_Miss,
        /// <summary>
        /// KEY_MASK_BAD holds the Good number, KEY_MASK_GOOD the Great number and KEY_MASK_BEST the
        /// Perfect number. These names sit one step away from the enmKeyInfo names of the same
        /// value.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"KEY_MASK_BAD", Value = 3145728)]
        KEY_MASK_BAD = enmKeyInfo_Good,
        [global::ProtoBuf.ProtoEnum(Name = @"KEY_MASK_GOOD", Value = 2097152)]
        KEY_MASK_GOOD = enmKeyInfo_Great,
        [global::ProtoBuf.ProtoEnum(Name = @"KEY_MASK_BEST", Value = 1048576)]
        KEY_MASK_BEST = enmKeyInfo_Perfect,
        [global::ProtoBuf.ProtoEnum(Name = @"GREAT", Value = 267452463)]
        GREAT = 267452463,
        [global::ProtoBuf.ProtoEnum(Name = @"GOOD", Value = 267452464)]
        GOOD = 267452464,
        [global::ProtoBuf.ProtoEnum(Name = @"PERFECT", Value = 267452465)]
        PERFECT = 267452465,
        [global::ProtoBuf.ProtoEnum(Name = @"DOUBLE", Value = 267452466)]
        DOUBLE = 267452466,
        [global::ProtoBuf.ProtoEnum(Name = @"DOUBLE_LONG", Value = 267452467)]
        DOUBLE_LONG = 267452467,
        [global::ProtoBuf.ProtoEnum(Name = @"DOUBLE_WAY", Value = 267452468)]
        DOUBLE_WAY = 267452468,
        [global::ProtoBuf.ProtoEnum(Name = @"LONG", Value = 267452469)]
        LONG = 267452469,
        [global::ProtoBuf.ProtoEnum(Name = @"WAY", Value = 267452470)]
        WAY = 267452470,
    }
}
