// Stand-in for Unity's Transform and RectTransform: position and rotation kept relative to the
// parent, so a child moves and turns with it. Only the members the scripts call.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        Vector3 localPosition;
        Quaternion local = Quaternion.identity;
        Transform up;
        List<Transform> children = new List<Transform>();

        /// <summary>Setting the parent keeps the world position and rotation, as in Unity.</summary>
        public Transform parent
        {
            get => up;
            set
            {
                Vector3 worldPosition = position;
                Quaternion worldRotation = rotation;
                Attach(value);
                position = worldPosition;
                rotation = worldRotation;
            }
        }

        public Vector3 position
        {
            get => up == null ? localPosition : up.position + up.rotation * localPosition;
            set => localPosition = up == null ? value : Quaternion.Inverse(up.rotation) * (value - up.position);
        }

        public Quaternion rotation
        {
            get => up == null ? local : up.rotation * local;
            set => local = up == null ? value : Quaternion.Inverse(up.rotation) * value;
        }

        public Quaternion localRotation { get => local; set => local = value; }

        public Vector3 eulerAngles => rotation.eulerAngles;

        internal IReadOnlyList<Transform> Children => children;

        public Transform GetChild(int index) => children[index];

        public void LookAt(Transform target)
        {
            Vector3 toward = target.position - position;
            if (toward.magnitude > 0)
                rotation = Quaternion.LookRotation(toward);
        }

        /// <summary>Turns about the object's own axes.</summary>
        public void Rotate(float xAngle, float yAngle, float zAngle) => local = (local * Quaternion.Euler(xAngle, yAngle, zAngle)).normalized;

        /// <summary>Moves along the axes of relativeTo, or the world's when it is null.</summary>
        public void Translate(float x, float y, float z, Transform relativeTo)
        {
            var move = new Vector3(x, y, z);
            position += relativeTo ? relativeTo.rotation * move : move;
        }

        internal void Attach(Transform newParent)
        {
            up?.children.Remove(this);
            up = newParent;
            newParent?.children.Add(this);
        }

        internal override Component CopyTo(GameObject owner)
        {
            var copy = (Transform)base.CopyTo(owner);
            copy.up = null;
            copy.children = new List<Transform>();
            return copy;
        }
    }

    /// <summary>A UI transform: the scene sets its size and pivot.</summary>
    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
        public Vector2 pivot = new Vector2(0.5f, 0.5f);

        /// <summary>Bottom-left, top-left, top-right, bottom-right, measured from the pivot.</summary>
        public void GetLocalCorners(Vector3[] fourCornersArray)
        {
            float left = -pivot.x * sizeDelta.x, bottom = -pivot.y * sizeDelta.y;
            float right = left + sizeDelta.x, top = bottom + sizeDelta.y;
            fourCornersArray[0] = new Vector3(left, bottom, 0);
            fourCornersArray[1] = new Vector3(left, top, 0);
            fourCornersArray[2] = new Vector3(right, top, 0);
            fourCornersArray[3] = new Vector3(right, bottom, 0);
        }
    }
}
