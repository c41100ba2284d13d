-- The guide dialogs' Lua component ("game/dialog", which DialogMananger gives DialogPanel's LuaComponet).
-- The game's own script is not in the repository, nor are the dialogs' lines (game/dialog/sNNNN); in its
-- plainest form it is the component's table, with no Init or ShowContent: the dialog's panel shows, its
-- text left blank, and its taps go on through the handler that CreateDialog is given.
return {}
