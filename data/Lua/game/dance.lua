-- The dance's Lua component ("game/dance", which DanceManager gives its LuaComponet). The game's own
-- script is not in the repository; in its plainest form it is the component's table, with no
-- Update or Awake: the dance modes run from C#.
return {}
