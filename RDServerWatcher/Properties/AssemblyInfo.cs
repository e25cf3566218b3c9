// Reads the log4net section of RDServerWatcher.exe.config when the service first asks for a logger.
[assembly: log4net.Config.XmlConfigurator(Watch = true)]
