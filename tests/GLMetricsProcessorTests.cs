/*
 * xUnit tests for processor creation and repeated disposal, for null arguments surfacing as
 * ArgumentNullException, for trace metric lookup by name, and for counter lookup that depends on
 * the current counter list.
 */
using System;
using Xunit;

public class GLMetricsProcessorTests {
  [Fact]
  public void CreatesAndDisposesProcessors() {
    new GLMetricsProcessor().Dispose();
    new GLMetricsProcessor("OpenGL ES").Dispose();
    var processor = new GLMetricsProcessor("OpenGL ES", "default");
    processor.Dispose();
    // A second Dispose on the same processor must not throw.
    processor.Dispose();
    Assert.Throws<ArgumentNullException>(() => new GLMetricsProcessor(null));
    Assert.Throws<ArgumentNullException>(() => new GLMetricsProcessor("OpenGL ES", null));
  }

  [Fact]
  public void FindsTraceMetricsByName() {
    using var processor = new GLMetricsProcessor("OpenGL ES", "default");
    Assert.NotNull(processor.FindGLTraceMetric("% Shaders Busy"));
    Assert.Null(processor.FindGLTraceMetric("No Such Metric"));
    // An empty name counts as an unknown name and gives null, not an exception.
    Assert.Null(processor.FindGLTraceMetric(""));
    Assert.Throws<ArgumentNullException>(() => processor.FindGLTraceMetric(null));
  }

  [Fact]
  public void FindsCountersOfTheCurrentList() {
    using var processor = new GLMetricsProcessor();
    var listed = new GLHWCounter();
    var list = new GLCounterList();
    list.Add(listed);
    Assert.Throws<ArgumentNullException>(() => processor.SetCurrentGLCounterList(null));
    // Until a list is set as current, even a counter that was added to a list is not found.
    Assert.Null(processor.FindGLCounter(listed));
    processor.SetCurrentGLCounterList(list);
    Assert.NotNull(processor.FindGLCounter(listed));
    // A new counter that was never added is not found, so lookup matches this particular counter
    // and not any hardware counter.
    Assert.Null(processor.FindGLCounter(new GLHWCounter()));
  }
}
