// The client tests of the part reach its internal classes (ConfigMI, the upload actions, BLLs).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MI.Client.Tests")]
