/*
 * Prints whether each command-line name is a known trace metric, then shows that a counter is
 * found only after its list becomes the processor's current list.
 */
using System;

using (var processor = new GLMetricsProcessor("OpenGL ES", "default")) {
  foreach (string name in args)
    Console.WriteLine(name + ": " + Found(processor.FindGLTraceMetric(name)));

  var listed = new GLHWCounter();
  var list = new GLCounterList();
  list.Add(listed);
  processor.SetCurrentGLCounterList(list);
  Console.WriteLine("listed counter: " + Found(processor.FindGLCounter(listed)));
  Console.WriteLine("other counter: " + Found(processor.FindGLCounter(new GLHWCounter())));
}

// Maps a null lookup result to "not found".
static string Found(object found) => found != null ? "found" : "not found";
