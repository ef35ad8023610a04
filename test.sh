dotnet run | grep -x "$PWD/bin/Debug/net10.0/fortnite scar"
