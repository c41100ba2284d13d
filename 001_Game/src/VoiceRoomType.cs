// The voice room the player is in (an anchor's live room, the background music, a dance room's
// team room, the guild's room) is the protocol's RALSAVO.VoiceType, which the server also sends
// (COSSwitchVoiceNoti.voice); the client code names it VoiceRoomType.
global using VoiceRoomType = RALSAVO.VoiceType;
