// Stand-in for the chat server: the web host and its one WebSocket endpoint.
namespace Evlatia.Charon.Server;

public static class ChatServerHost
{
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        builder.Services.AddSingleton<ChatServer>();
        var app = builder.Build();
        app.UseWebSockets();
        app.Map("/ws", async (HttpContext http, ChatServer server) =>
        {
            var user = http.Request.Query["user"].ToString();
            if (!http.WebSockets.IsWebSocketRequest || user.Length == 0)
            {
                http.Response.StatusCode = StatusCodes.Status400BadRequest;
                return;
            }
            using var socket = await http.WebSockets.AcceptWebSocketAsync();
            await server.RunConnectionAsync(socket, user);
        });
        return app;
    }
}
