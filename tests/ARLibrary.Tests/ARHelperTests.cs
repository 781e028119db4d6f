/*
 * Checks two scene helpers through the engine host. GLLinePainter's output is read back from
 * EngineHost.DrawnLines after each simulated frame. ARLogger's Text component and the console log
 * lines are inspected directly. Drawn turns one frame's lines into "start-end color" entries
 * joined by semicolons, and the assertions compare against that string.
 */
using System.Collections.Generic;
using System.Linq;
using Sylevia.Client.ARLibrary.Common;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace ARLibrary.Tests
{
    /// <summary>The helpers the book content puts on its objects: GLLinePainter's lines and ARLogger's log.</summary>
    public class ARHelperTests
    {
        static Transform Point(string name, Vector3 at)
        {
            GameObject go = new GameObject(name);
            go.transform.position = at;
            return go.transform;
        }

        static readonly Color Red = new Color(1, 0, 0, 1), Blue = new Color(0, 0, 1, 1);

        static string Drawn()
        {
            return string.Join(";", EngineHost.DrawnLines.Select(l => l.start + "-" + l.end + " " + l.color));
        }

        [Fact]
        public void APainterDrawsItsSolidAndDashedLinesEachFrameUntilOneIsRemoved()
        {
            TestApp.Install();
            GLLinePainter painter = new GameObject("Painter").AddComponent<GLLinePainter>();
            painter.lines = new List<GLLine>();
            Transform end = Point("B", new Vector3(2, 0, 0));
            GLLine solid = new GLLine { startPoint = Point("A", Vector3.zero), endPoint = end, color = Red };
            GLLine dashed = new GLLine { startPoint = Point("C", new Vector3(0, 1, 0)), endPoint = Point("D", new Vector3(0, 1, 3)),
                color = Blue, isDashed = true, dashLen = 1f, dashGapLen = 0.5f };
            painter.AddLine(solid);
            painter.AddLine(dashed);

            // The dashed line runs from (0,1,0) to (0,1,3) with dash 1 and gap 0.5. Its dashes
            // cover z 0–1 and z 1.5–2.5, and the next one would start at z 3, the end, so only two
            // blue segments follow the red line.
            EngineHost.Frame();
            string red = " " + Red, blue = " " + Blue;
            Assert.Equal(Vector3.zero + "-" + new Vector3(2, 0, 0) + red
                + ";" + new Vector3(0, 1, 0) + "-" + new Vector3(0, 1, 1) + blue
                + ";" + new Vector3(0, 1, 1.5f) + "-" + new Vector3(0, 1, 2.5f) + blue, Drawn());

            // The painter reads its transforms' positions every frame, so moving B to (4,0,0)
            // lengthens the solid line. The removed dashed line is no longer drawn at all.
            end.position = new Vector3(4, 0, 0);
            painter.RemoveLine(dashed);
            EngineHost.Frame();
            Assert.Equal(Vector3.zero + "-" + new Vector3(4, 0, 0) + red, Drawn());
        }

        [Fact]
        public void ALoggerReplacesOrAddsToItsTextAndWritesTheConsole()
        {
            TestApp.Install();
            GameObject go = new GameObject("LogText");
            Text text = go.AddComponent<Text>();
            ARLogger logger = go.AddComponent<ARLogger>();
            // Adding the component is enough to make it ARLogger.Instance.
            Assert.Same(logger, ARLogger.Instance);

            // Log replaces the Text's content, while LogAppend adds a newline and the message.
            // Each call is also written to the console log.
            logger.Log("识别到第一页");
            logger.LogAppend("播放动画");
            Assert.Equal("识别到第一页\n播放动画", text.text);
            Assert.Contains("[log] jdoe log: 播放动画", EngineHost.LogLines);

            // A later Log discards the appended line along with the first one.
            logger.Log("识别到第二页");
            Assert.Equal("识别到第二页", text.text);
        }
    }
}
