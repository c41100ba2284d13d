-- Entry script of the game's Lua side ("game/base"), run by LuaManager.CreateLuaMgr at start
-- once the binders have registered the game's, the engine's and NGUI's classes. The game's own
-- scripts are not in the repository; LuaManager's loader reads scripts from data/Lua (require
-- and LuaComponet.SetLuaPath go through it too).

-- Server messages that Lua scripts handle, by message id: name of the handler function.
-- NetWorkComp asks for the name before it hands a message to a Lua component.
MessageNames = {}

function GetMessageNameById(id)
    return MessageNames[id]
end
