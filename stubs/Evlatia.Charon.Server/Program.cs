// Stand-in for the chat server: a WebSocket endpoint at /ws on 127.0.0.1 (port from the Urls
// setting or --urls). The connecting user is named in the URI, ws://127.0.0.1:5080/ws?user=alice;
// sign-in is not rebuilt.
Evlatia.Charon.Server.ChatServerHost.Build(args).Run();
