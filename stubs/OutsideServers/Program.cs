// Starts the stand-ins for the SMS gateway and Google Drive (stubs/SmsGateway.cs, GoogleDrive.cs)
// on 127.0.0.1, at the ports given (else free ones), prints the addresses for the program's
// settings and each call they get, and stops at Enter.
using System;
using Stubs;

static class Program
{
    static void Main(string[] args)
    {
        using (var sms = new SmsGateway(args.Length > 0 ? int.Parse(args[0]) : 0) { Log = Console.Out })
        using (var drive = new GoogleDrive(args.Length > 1 ? int.Parse(args[1]) : 0) { Log = Console.Out })
        {
            Console.WriteLine("SmsGatewayAddress        " + sms.GatewayAddress);
            Console.WriteLine("GoogleDriveTokenAddress  " + drive.TokenAddress);
            Console.WriteLine("GoogleDriveUploadAddress " + drive.UploadAddress);
            Console.WriteLine("Enter stops.");
            Console.ReadLine();
        }
    }
}
