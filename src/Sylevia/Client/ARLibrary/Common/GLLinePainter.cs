/*
 * Draws a list of GLLine segments with immediate-mode GL after the camera renders, either solid or
 * dashed. Start loads a material from Resources and clones it, and OnRenderObject draws each line
 * between push and pop of the GL matrix. Add, Remove, Contains and Clear do nothing while the list
 * is null.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using Sylevia.Common.Util;

namespace Sylevia.Client.ARLibrary.Common
{
    public class GLLinePainter : MonoBehaviour
    {
        private Material lineMaterial;

        public List<GLLine> lines;

        /// <summary>
        /// Reused buffer that Util.GetDashLinePoints fills for each dashed line, so no new list is
        /// made per draw.
        /// </summary>
        ArrayList dashPoints = new ArrayList();
        void Start()
        {
            lineMaterial = Resources.Load("Materials/gl_line_material") as Material;
            // The asset is cloned so that the color changes here leave the shared material alone;
            // HideAndDontSave keeps the clone out of the hierarchy and out of scene saving.
            lineMaterial = Material.Instantiate(lineMaterial);
            lineMaterial.hideFlags = HideFlags.HideAndDontSave;
            lineMaterial.color = new Color(1, 1, 1, 1);
        }

        void OnRenderObject()
        {
            if (lines != null && lines.Count > 0)
            {
                GL.PushMatrix();

                DrawLines();
                GL.PopMatrix();
            }
        }

        public bool ContainsLine(GLLine line)
        {
            return lines != null && line != null && lines.Contains(line);
        }

        public void AddLine(GLLine line)
        {
            if (lines != null && line != null)
            {
                lines.Add(line);
            }
        }

        public void RemoveLine(GLLine line)
        {
            if (lines != null && line != null)
            {
                lines.Remove(line);
            }
        }

        public void Clear()
        {       
            if(lines != null)
            {
                lines.Clear();          
            }
        }

        void DrawLines()
        {
            for (int i = 0; i < lines.Count; i++)
            {
                // Lines whose start or end object is missing or destroyed are skipped, using
                // Unity's object-to-bool check.
                if (lines[i].startPoint && lines[i].endPoint)
                {
                    // The color must be set before SetPass, which applies the material state used
                    // by the GL calls that follow.
                    lineMaterial.color = lines[i].color;
                    lineMaterial.SetPass(0);

                    if (lines[i].isDashed)
                    {
                        DrawDashLine(lines[i]);
                    }
                    else
                    {
                        GL.Begin(GL.LINES);
                        GL.Vertex(lines[i].startPoint.position);
                        GL.Vertex(lines[i].endPoint.position);
                        GL.End();
                    }
                } 
            }
        }

        void DrawDashLine(GLLine dashLine)
        {
            lineMaterial.SetPass(0);
            // GL.LINES joins vertices in pairs, so each two consecutive points in dashPoints form
            // one dash.
            GL.Begin(GL.LINES);
            Sylevia.Common.Util.Util.GetDashLinePoints(dashPoints, dashLine.startPoint.position, dashLine.endPoint.position,
                                   dashLine.dashLen, dashLine.dashGapLen);
            foreach (Vector3 point in dashPoints)
            {
                GL.Vertex(point);
            }
            GL.End();
        }

        void OnDestroy()
        {
            if(lines != null)
            {
                lines.Clear();
            }
            // The HideAndDontSave clone is not unloaded with the scene, so it is destroyed here.
            Destroy(lineMaterial);
        }
    }
}
