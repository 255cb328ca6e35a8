// Stand-in for Android.App.SyncContext of Mono.Android (the UI thread's SynchronizationContext over the main looper): one thread runs posted work in order and sends the alarms that are due, and tells when the app has nothing left to do.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.App
{
    public sealed class SyncContext : SynchronizationContext
    {
        /// <summary>The one UI thread (the main looper), started with the process.</summary>
        public static SyncContext Main { get; } = new SyncContext();

        /// <summary>What the app left uncaught on the UI thread (on a device: "the app has stopped").</summary>
        public static readonly List<Exception> Crashes = new List<Exception>();

        readonly BlockingCollection<(SendOrPostCallback, object)> queue = new BlockingCollection<(SendOrPostCallback, object)>();
        readonly Thread thread;
        // Posted work not yet run, async void methods not yet ended and requests in flight.
        int busy;

        SyncContext()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        void Loop()
        {
            SetSynchronizationContext(this);
            while (true) {
                // Between posted work, and at least every 50 ms, the alarms whose time has come are sent.
                AlarmManager.Current?.SendDue();
                if (!queue.TryTake(out var work, 50)) {
                    continue;
                }
                var (callback, state) = work;
                try {
                    callback(state);
                } catch (Exception e) {
                    lock (Crashes) {
                        Crashes.Add(e);
                    }
                    Console.Error.WriteLine("Uncaught on the UI thread: " + e);
                }
                OperationCompleted();
            }
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            OperationStarted();
            queue.Add((d, state));
        }

        /// <summary>Runs the work on the UI thread and waits for it; its exception comes back to the caller.</summary>
        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == thread) {
                d(state);
                return;
            }
            Exception error = null;
            using var done = new ManualResetEventSlim();
            Post(_ => {
                try { d(state); } catch (Exception e) { error = e; } finally { done.Set(); }
            }, null);
            done.Wait();
            if (error != null) {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw(error);
            }
        }

        public void Send(Action action) => Send(_ => action(), null);

        public override void OperationStarted() => Interlocked.Increment(ref busy);

        public override void OperationCompleted() => Interlocked.Decrement(ref busy);

        public override SynchronizationContext CreateCopy() => this;

        /// <summary>Waits until nothing has been pending for a short while (or the timeout passes); false on timeout.</summary>
        public bool WaitIdle(int timeoutMs = 30000)
        {
            var clock = Stopwatch.StartNew();
            var quiet = Stopwatch.StartNew();
            while (quiet.ElapsedMilliseconds < 150) {
                if (clock.ElapsedMilliseconds > timeoutMs) {
                    return false;
                }
                Thread.Sleep(10);
                if (Volatile.Read(ref busy) > 0) {
                    quiet.Restart();
                }
            }
            return true;
        }
    }
}
