// Stand-in for the Spine runtime (spine-unity): Spine.Skeleton.
using System.Collections.Generic;

namespace Spine
{
    /// <summary>
    /// The posed skeleton: its data and the attachment shown by each slot. A blank skeleton has
    /// every slot and attachment that it is asked for; nothing is drawn.
    /// </summary>
    public class Skeleton
    {
        public SkeletonData data;
        private List<string> _slotNames = new List<string>();
        private List<Attachment> _slotAttachments = new List<Attachment>();

        public Skeleton(SkeletonData data)
        {
            this.data = data;
        }

        public SkeletonData Data
        {
            get { return data; }
        }

        public int FindSlotIndex(string slotName)
        {
            int index = _slotNames.IndexOf(slotName);
            if (index < 0)
            {
                _slotNames.Add(slotName);
                _slotAttachments.Add(null);
                index = _slotNames.Count - 1;
            }
            return index;
        }

        public Attachment GetAttachment(int slotIndex, string attachmentName)
        {
            if (slotIndex < 0 || slotIndex >= _slotNames.Count || string.IsNullOrEmpty(attachmentName))
            {
                return null;
            }
            Attachment current = _slotAttachments[slotIndex];
            if (current != null && current.Name == attachmentName)
            {
                return current;
            }
            return new Attachment(attachmentName);
        }

        /// <summary>
        /// A null or empty name empties the slot.
        /// </summary>
        public void SetAttachment(string slotName, string attachmentName)
        {
            int index = FindSlotIndex(slotName);
            _slotAttachments[index] = GetAttachment(index, attachmentName);
        }
    }
}
