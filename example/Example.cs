/*
 * Calls each plain and formatted Logger method once; the project directive supplies the Logger
 * library.
 */
#:project ../src/Logger.csproj

Logger.Log(42);
Logger.Log("Loaded {0} levels in {1} ms", 3, 120);
Logger.LogInfo("Player joined");
Logger.LogInfo("Player {0} joined", "Ada");
Logger.LogWarning("Low health");
Logger.LogWarning("Health at {0}%", 15);
Logger.LogError("Save failed");
Logger.LogError("Save failed: {0}", "disk full");
