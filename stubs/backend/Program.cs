// Stand-in for the vendor's HTTP back end that the app's HttpUtil calls (contract in
// shared/BACKEND.md): an ASP.NET Core minimal API on http://127.0.0.1:5080/ unless --urls says
// otherwise, keeping users, SMS codes, tokens, meetings and fixed rooms in memory. Every user is a
// personal, unpaid account with no fixed room: only BackendStore.MakePaid, called in process by a
// test, makes one a paying account with a room.
using ZoomProject.Backend;

var app = BackendServer.Build(args, new BackendStore());
app.Run();
