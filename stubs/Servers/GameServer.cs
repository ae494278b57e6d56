// Stand-in for the game server: takes each protocol Request that the client posts to /api/Game on
// 127.0.0.1 and answers its Response, through GamePlayer.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using JalmeRia.Protocol;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

public class GameServer : IDisposable
{
	readonly WebApplication app;

	/// <summary>The one player it keeps.</summary>
	public readonly GamePlayer Player = new GamePlayer();

	/// <summary>Port 0 takes any free port.</summary>
	public GameServer(int port)
	{
		WebApplicationBuilder builder = WebApplication.CreateSlimBuilder();
		builder.Logging.ClearProviders();
		builder.WebHost.UseUrls("http://127.0.0.1:" + port);
		app = builder.Build();
		app.MapPost("/api/Game", Answer);
		app.StartAsync().Wait();
	}

	/// <summary>Set when the program is asked to stop (Ctrl+C, SIGTERM), which the web host catches.</summary>
	public System.Threading.WaitHandle Stopping
	{
		get { return app.Lifetime.ApplicationStopping.WaitHandle; }
	}

	public int Port
	{
		get { return new Uri(app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First()).Port; }
	}

	async Task Answer(HttpContext context)
	{
		MemoryStream body = new MemoryStream();
		await context.Request.Body.CopyToAsync(body);
		Response reply;
		lock (Player)
			reply = Player.Answer(Request.ParseFrom(body.ToArray()));
		context.Response.ContentType = "application/octet-stream";
		await context.Response.Body.WriteAsync(reply.ToByteArray());
	}

	public void Dispose()
	{
		app.StopAsync().Wait();
		((IDisposable)app).Dispose();
	}
}
