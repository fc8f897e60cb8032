# Auto-start prints started; the ssws command then stops and starts the server.
[ "$(printf 'stop\nstart\n' | dotnet run)" = "$(printf 'started\nstopped\nstarted')" ]
