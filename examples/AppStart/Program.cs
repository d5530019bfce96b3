// Starts the app as Android does: dotnet run --project examples/AppStart [ActivityName]
AppStart.AndroidStart.Run(args.FirstOrDefault(), Console.Out);
