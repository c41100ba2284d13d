/*
 * Holds a protobuf notification describing a match about to load. It carries gameplay and mode
 * enums, scene and music IDs, a music level, a list of round goals, match start info and two lists
 * of WeddingArrange entries. Scalar and enum fields keep presence in nullable backing fields, each
 * paired with a Specified property and ShouldSerialize and Reset methods, and fall back to a fixed
 * default when unset. The three lists are created once in the constructor and exposed without
 * setters, so they are never null and are filled in place when a message is read. Unknown fields
 * are held by the extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name="GASStartLoadingNoti")]
  public class GASStartLoadingNoti : IExtensible, INoti
  {
    private GamePlay? _gamePlay;
    private GameMode? _gameMode;
    private int? _nSceneID;
    private int? _nMusicID;
    private MusicLevel? _musicLevel;
    /// <summary>
    /// Readonly, so the list instance cannot be swapped; callers add to or clear it instead.
    /// </summary>
    private readonly List<RoundGoal> _arrRoundGoal;
    private MatchStartInfo _stMatchStartInfo;
    private readonly List<WeddingArrange> _arrPlayerArrange;
    private readonly List<WeddingArrange> _arrObserverArrange;
    private IExtension extensionObject;

    /// <summary>
    /// The lists must exist before deserialization, since their properties have no setter and the
    /// serializer adds items to the instance already there.
    /// </summary>
    public GASStartLoadingNoti()
    {
      this._arrRoundGoal = new List<RoundGoal>();
      this._arrPlayerArrange = new List<WeddingArrange>();
      this._arrObserverArrange = new List<WeddingArrange>();
    }

    [ProtoMember(1, IsRequired=false, Name="gamePlay", DataFormat=DataFormat.TwosComplement)]
    public GamePlay gamePlay
    {
      get
      {
        GamePlay? nullable = this._gamePlay;
        // Unset falls back to enmGamePlay_RHYTHM; gamePlaySpecified tells a sent value from this
        // fallback.
        return !nullable.HasValue ? GamePlay.enmGamePlay_RHYTHM : nullable.GetValueOrDefault();
      }
      set
      {
        this._gamePlay = new GamePlay?(value);
      }
    }

    [XmlIgnore, Browsable(false)]
    public bool gamePlaySpecified
    {
      get
      {
        GamePlay? nullable = this._gamePlay;
        return nullable.HasValue;
      }
      set
      {
        bool flag = value;
        GamePlay? nullable = this._gamePlay;
        // Setting true on an unset field stores the current fallback, here enmGamePlay_RHYTHM, so
        // it is written explicitly from then on.
        if (flag == (nullable == null))
        {
          this._gamePlay = value ? new GamePlay?(this.gamePlay) : ((GamePlay?) null);
        }
      }
    }

    private bool ShouldSerializegamePlay()
    {
      return this.gamePlaySpecified;
    }

    private void ResetgamePlay()
    {
      this.gamePlaySpecified = false;
    }

    [ProtoMember(2, IsRequired=false, Name="gameMode", DataFormat=DataFormat.TwosComplement)]
    public GameMode gameMode
    {
      get
      {
        GameMode? nullable = this._gameMode;
        // Unset yields enmGameMode_Normal.
        return !nullable.HasValue ? GameMode.enmGameMode_Normal : nullable.GetValueOrDefault();
      }
      set
      {
        this._gameMode = new GameMode?(value);
      }
    }

    [Browsable(false), XmlIgnore]
    public bool gameModeSpecified
    {
      get
      {
        GameMode? nullable = this._gameMode;
        return nullable.HasValue;
      }
      set
      {
        bool flag = value;
        GameMode? nullable = this._gameMode;
        if (flag == (nullable == null))
        {
          this._gameMode = value ? new GameMode?(this.gameMode) : ((GameMode?) null);
        }
      }
    }

    private bool ShouldSerializegameMode()
    {
      return this.gameModeSpecified;
    }

    private void ResetgameMode()
    {
      this.gameModeSpecified = false;
    }

    [ProtoMember(3, IsRequired=false, Name="nSceneID", DataFormat=DataFormat.TwosComplement)]
    public int nSceneID
    {
      get
      {
        int? nullable = this._nSceneID;
        // Unset reads as 0; check nSceneIDSpecified to know whether 0 was actually sent.
        return (int) ((!nullable.HasValue ? 0 : nullable.GetValueOrDefault()));
      }
      set
      {
        this._nSceneID = new int?(value);
      }
    }

    [Browsable(false), XmlIgnore]
    public bool nSceneIDSpecified
    {
      get
      {
        int? nullable = this._nSceneID;
        return nullable.HasValue;
      }
      set
      {
        bool flag = value;
        int? nullable = this._nSceneID;
        if (flag == (nullable == null))
        {
          this._nSceneID = value ? new int?(this.nSceneID) : ((int?) null);
        }
      }
    }

    private bool ShouldSerializenSceneID()
    {
      return this.nSceneIDSpecified;
    }

    private void ResetnSceneID()
    {
      this.nSceneIDSpecified = false;
    }

    [ProtoMember(4, IsRequired=false, Name="nMusicID", DataFormat=DataFormat.TwosComplement)]
    public int nMusicID
    {
      get
      {
        int? nullable = this._nMusicID;
        return (int) ((!nullable.HasValue ? 0 : nullable.GetValueOrDefault()));
      }
      set
      {
        this._nMusicID = new int?(value);
      }
    }

    [Browsable(false), XmlIgnore]
    public bool nMusicIDSpecified
    {
      get
      {
        int? nullable = this._nMusicID;
        return nullable.HasValue;
      }
      set
      {
        bool flag = value;
        int? nullable = this._nMusicID;
        if (flag == (nullable == null))
        {
          this._nMusicID = value ? new int?(this.nMusicID) : ((int?) null);
        }
      }
    }

    private bool ShouldSerializenMusicID()
    {
      return this.nMusicIDSpecified;
    }

    private void ResetnMusicID()
    {
      this.nMusicIDSpecified = false;
    }

    [ProtoMember(5, IsRequired=false, Name="musicLevel", DataFormat=DataFormat.TwosComplement)]
    public MusicLevel musicLevel
    {
      get
      {
        MusicLevel? nullable = this._musicLevel;
        // Unset yields enmMusicLevel_Easy.
        return !nullable.HasValue ? MusicLevel.enmMusicLevel_Easy : nullable.GetValueOrDefault();
      }
      set
      {
        this._musicLevel = new MusicLevel?(value);
      }
    }

    [Browsable(false), XmlIgnore]
    public bool musicLevelSpecified
    {
      get
      {
        MusicLevel? nullable = this._musicLevel;
        return nullable.HasValue;
      }
      set
      {
        bool flag = value;
        MusicLevel? nullable = this._musicLevel;
        if (flag == (nullable == null))
        {
          this._musicLevel = value ? new MusicLevel?(this.musicLevel) : ((MusicLevel?) null);
        }
      }
    }

    private bool ShouldSerializemusicLevel()
    {
      return this.musicLevelSpecified;
    }

    private void ResetmusicLevel()
    {
      this.musicLevelSpecified = false;
    }

    /// <summary>
    /// Repeated field: each RoundGoal is written as its own nested message with tag 6, and an empty
    /// list writes nothing.
    /// </summary>
    [ProtoMember(6, Name="arrRoundGoal", DataFormat=DataFormat.Default)]
    public List<RoundGoal> arrRoundGoal
    {
      get
      {
        return this._arrRoundGoal;
      }
    }

    /// <summary>
    /// Null leaves field 7 out; there is no Specified pair since null already marks it unset.
    /// </summary>
    [ProtoMember(7, IsRequired=false, Name="stMatchStartInfo", DataFormat=DataFormat.Default), DefaultValue((string) null)]
    public MatchStartInfo stMatchStartInfo
    {
      get
      {
        return this._stMatchStartInfo;
      }
      set
      {
        this._stMatchStartInfo = value;
      }
    }

    /// <summary>
    /// Kept apart from the observer list under its own tag 8, so which list an entry is in survives
    /// a round trip.
    /// </summary>
    [ProtoMember(8, Name="arrPlayerArrange", DataFormat=DataFormat.Default)]
    public List<WeddingArrange> arrPlayerArrange
    {
      get
      {
        return this._arrPlayerArrange;
      }
    }

    [ProtoMember(9, Name="arrObserverArrange", DataFormat=DataFormat.Default)]
    public List<WeddingArrange> arrObserverArrange
    {
      get
      {
        return this._arrObserverArrange;
      }
    }

    /// <summary>
    /// Creates the extension store on demand when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
