/*
 * Starts cmd.exe commands and batch files as separate processes, some with the "runas" verb that
 * asks Windows for elevation. Results come back as a bool with status text, an exit code, or
 * nothing at all, depending on the method. The logging overload of ExecuteBatFile switches between
 * a shell launch and redirected output streams depending on whether a callback is given.
 */
using EvtaVia.Extend;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace His.Com.Win
{
    public static class WinCmd
    {

        public static bool ExecuteCmdCommandAsAdmin(string command, out StringBuilder output)
        {
            output = new StringBuilder();
            try
            {
                // UseShellExecute must be true for the runas verb to take effect, which in turn
                // rules out redirecting streams, so output only ever holds status text, not the
                // command's own output.
                var startInfo = new ProcessStartInfo
                {
                    FileName = "cmd.exe",
                    Arguments = $"/c {command}",
                    Verb = "runas",
                    UseShellExecute = true,
                    CreateNoWindow = true,
                    RedirectStandardOutput = false,
                    WindowStyle = ProcessWindowStyle.Hidden
                };

                using (var process = System.Diagnostics.Process.Start(startInfo))
                {
                    // Blocks the calling thread until the command ends.
                    process.WaitForExit();

                    if (process.ExitCode == 0)
                    {
                        output.AppendLine("命令执行成功");
                    }
                    else
                    {
                        output.AppendLine($"命令执行失败，{process.ExitCode}");
                    }

                    return process.ExitCode == 0;
                }
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // Native error 1223 is the cancelled-operation code Windows returns when the
                // elevation prompt is declined.
                if (ex.NativeErrorCode == 1223)
                {
                    output.AppendLine("用户取消了管理员权限请求");
                }
                else
                {
                    output.AppendLine("执行异常1：" + ex.Message);
                }
                return false;
            }
            catch (Exception ex)
            {
                output.AppendLine("执行异常2：" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Fire and forget: the elevated batch is started without waiting, and failures, including
        /// a declined prompt, are only written to the console.
        /// </summary>
        public static void ExecuteBatFileAsAdmin(string batFileName)
        {
            try
            {
                // The working directory is the batch file's own folder, so relative paths inside
                // the batch resolve next to it.
                string batDirectory = Path.GetDirectoryName(batFileName);
                var startInfo = new ProcessStartInfo
                {
                    FileName = batFileName,
                    Verb = "runas",
                    UseShellExecute = true,
                    WindowStyle = ProcessWindowStyle.Normal,
                    WorkingDirectory = batDirectory
                };
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                Console.WriteLine("执行复杂命令失败：" + ex.Message);
            }
        }

        public static int ExecuteBatFile(string batFileName)
        {
            string batDirectory = Path.GetDirectoryName(batFileName);

            // The path is quoted after /c so a batch path containing spaces is passed to cmd.exe
            // as one argument.
            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                FileName = "cmd.exe", // 直接设为bat文件路径（或"cmd.exe"）
                Arguments = $"/c \"{batFileName}\"", // 直接指定批处理文件
                UseShellExecute = true,
                CreateNoWindow = false,  // 不隐藏窗口
                WorkingDirectory = batDirectory // 可选：指定批处理文件的工作目录
            };

            Process.Start(startInfo);

            // Always 0, whatever the batch does, because the process is started and never waited
            // on.
            return 0;
        }

        public static int ExecuteBatFile(string batFileName, Action<string> OnPrintLog)
        {
            // flag decides the mode: with a logger, streams are redirected and no window is shown,
            // which needs UseShellExecute false; without one, the batch runs in its own shell
            // window.
            bool flag = OnPrintLog != null;

            string workingDirectory = Path.GetDirectoryName(batFileName);

            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                FileName = "cmd.exe", // 直接设为bat文件路径（或"cmd.exe"）
                Arguments = $"/c \"{batFileName}\"", // 直接指定批处理文件
                UseShellExecute = !flag,
                CreateNoWindow = flag,
                RedirectStandardOutput = flag,
                RedirectStandardError = flag,
                RedirectStandardInput = flag,
                WorkingDirectory = workingDirectory
            };

            try
            {
                using (Process process = new Process
                {
                    StartInfo = startInfo
                })
                {
                    // Handlers are attached in both modes, but they only fire after
                    // BeginOutputReadLine and BeginErrorReadLine, that is when a logger is
                    // present; error lines get the 【ERR】 prefix.
                    process.OutputDataReceived += (sender, e) =>
                    {
                        if (e.Data.IsNotEmpty())
                        {
                            OnPrintLog?.Invoke(e.Data);
                        }
                    };
                    process.ErrorDataReceived += (sender, e) =>
                    {
                        if (e.Data.IsNotEmpty())
                        {
                            OnPrintLog?.Invoke("【ERR】" + e.Data);
                        }
                    };

                    process.Start();

                    if (flag)
                    {
                        //强制关闭所有pause（通过发送换行符）
                        process.StandardInput.WriteLine();  // 关键：向标准输入发送回车（关闭pause）
                        process.StandardInput.Flush();

                        // 异步读取输出和错误（避免死锁）
                        process.BeginOutputReadLine();
                        process.BeginErrorReadLine();

                        // The wait is capped at 30000 ms; past that the process is killed and -2
                        // is returned instead of an exit code.
                        if (!process.WaitForExit(30000))
                        {
                            //如果30秒未退出，强制终止（可能仍有pause未处理）
                            process.Kill();
                            OnPrintLog?.Invoke("批处理执行超时（可能仍有未处理的pause）");
                            return -2;
                        }
                    }

                    // Without a logger the code waits here until the batch's own console window
                    // has ended, so ExitCode can be read.
                    if (!flag)
                    {
                        process.WaitForExit();
                    }
                    int exitCode = process.ExitCode;
                    return exitCode;
                }
            }
            catch (Win32Exception ex)
            {
                // Errors from starting the process return -1, and they are reported only when a
                // logger was given.
                if (ex.NativeErrorCode == 1223)
                {
                    OnPrintLog?.Invoke("用户取消了管理员权限请求");
                }
                else
                {
                    OnPrintLog?.Invoke("提权失败：" + ex.Message);
                }
                return -1;
            }
            catch (Exception ex)
            {
                OnPrintLog?.Invoke("执行异常：" + ex.Message);
                return -1;
            }
        }
    }
}
