using System;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Threading;

internal class RaceHubElevater
{
    static void Main(string[] args) {
        if (!OperatingSystem.IsWindows()) { return; }
        new Process() {
            StartInfo = {
                FileName = Environment.CurrentDirectory + "\\Build\\RaceHub™.exe",
                UseShellExecute = true,
                WindowStyle = ProcessWindowStyle.Normal,
                CreateNoWindow = false
                }
            }.Start();
        var sc = ServiceController .GetServices().FirstOrDefault(x => x.DisplayName == "RaceHubStartTask") ?? null;
        if (sc == null) {
            var p = new Process();
            p.StartInfo = new ProcessStartInfo();
            p.StartInfo.FileName = Environment.CurrentDirectory + "\\RaceHubWindowsService.exe";
            p.StartInfo.Arguments = "-install";
            p.StartInfo.UseShellExecute = true;
            p.Start();
            p.WaitForExit();
        }
        sc = ServiceController.GetServices().FirstOrDefault(x => x.DisplayName == "RaceHubStartTask") ?? null;
        if (sc == null) { return; }
        sc.Start();
        var timeOut = 10;
        var timerCount = 0;
        while (sc.Status != ServiceControllerStatus.Running) {
            Thread.Sleep(1);
            sc.Refresh();
            if (++timerCount > timeOut) {
                return;
            }
        }
        sc.Stop();
    }
}
