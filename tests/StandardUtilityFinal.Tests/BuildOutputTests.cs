using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

namespace StandardUtilityFinal.Tests;

public class BuildOutputTests
{
    static string Dir(string key) =>
        typeof(BuildOutputTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == key).Value!;

    // Every Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ...) in the handlers, as the
    // relative path it names: "Batch", "x.bat" and @"Batch\x.bat" both give Batch/x.bat.
    static IEnumerable<string> StartedPaths()
    {
        var call = new Regex(@"Path\.Combine\(\s*(?:System\.)?AppDomain\.CurrentDomain\.BaseDirectory\s*,((?:\s*@?""[^""]*""\s*,?)+)\)");
        var literal = new Regex(@"@?""([^""]*)""");
        foreach (var file in Directory.GetFiles(Dir("SourceDir"), "*.cs", SearchOption.AllDirectories))
            foreach (Match m in call.Matches(File.ReadAllText(file)))
                yield return string.Join("/", literal.Matches(m.Groups[1].Value).Select(l => l.Groups[1].Value.Replace('\\', '/')));
    }

    [Fact]
    public void EveryFileAHandlerStartsIsInTheBuildOutput()
    {
        var paths = StartedPaths().Distinct().ToList();
        Assert.True(paths.Count > 100, $"only {paths.Count} paths found in the handlers");
        var output = Dir("OutputDir");
        var missing = paths.Where(p => !File.Exists(Path.Combine(output, p)) && !Directory.Exists(Path.Combine(output, p)));
        Assert.Empty(missing);
    }

    // The scripts run in a hidden window, so one that stops for input hangs out of sight, and
    // cmd.exe reads them as CRLF text in the console's code page. The handlers report a script's
    // exit code, its last command's, so none may end on sc stop, which fails on a stopped service.
    [Fact]
    public void EveryShippedScriptIsPlainCrlfAsciiThatChangesSomethingWithoutWaiting()
    {
        var scripts = Directory.GetFiles(Path.Combine(Dir("OutputDir"), "Batch"), "*.bat");
        Assert.NotEmpty(scripts);
        foreach (var script in scripts)
        {
            var bytes = File.ReadAllBytes(script);
            Assert.True(bytes.All(b => b < 128), $"{script} is not ASCII");
            var text = System.Text.Encoding.ASCII.GetString(bytes);
            Assert.True(text.EndsWith("\r\n") && text.Split('\n').SkipLast(1).All(l => l.EndsWith('\r')), $"{script} does not end every line with CRLF");
            var lines = text.Split("\r\n", StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal("@echo off", lines[0]);
            Assert.Contains(lines.Skip(1), l => !Regex.IsMatch(l, @"^(echo|rem)\b", RegexOptions.IgnoreCase));
            Assert.DoesNotContain(lines, l => Regex.IsMatch(l, @"\b(pause|set /p|choice)\b", RegexOptions.IgnoreCase));
            Assert.False(lines[^1].StartsWith("sc stop "), $"{script} ends on sc stop");
        }
    }
}
