namespace RCEngineLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Threading;
    
    
    /// <summary>Класс обработки событий соединения, реализующий _IAudioTaskPxEvents_Event и подписывающий обработчики на события источника через точку подключения.</summary>
    internal sealed partial class _IAudioTaskPxEvents_EventProvider : _IAudioTaskPxEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor. Init queries it each time a connection point is needed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per subscription across every event of this interface. It is null
        /// until the first add_ call and again after the last sink is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no connection point is held, and add_ calls Init in that case.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>Получает точку подключения из контейнера точек подключения и создаёт список приёмников событий.</summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            // The outgoing interface's IID. It must name the same interface the engine exposes, or
            // no connection point is found.
            Guid tmpGuid = typeof(_IAudioTaskPxEvents).GUID;
            // In the ComTypes declaration, a failing HRESULT here is raised as an exception.
            // m_ConnectionPoint then stays null, so the next add_ call tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            // A new, empty list is made each time a connection point is obtained.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>Подписывает метод на событие OnFileCheckInError.</summary>
        /// <param name="handler">Ваш обработчик событий для обработки события.</param>
        /// <remarks>При каждом вызове добавляет объект обработчика событий для обработки события OnFileCheckInError в список обработчиков событий активного экземпляра исходящего интерфейса событий для объекта, на котором выполняется обработка событий.</remarks>
        public void add_OnFileCheckInError(_IAudioTaskPxEvents_OnFileCheckInErrorEventHandler handler)
        {
            // Locking on the provider serializes add and remove for every event on this interface,
            // since all of them share one list and one connection point.
            Monitor.Enter(this);
            try
            {
                // The connection point is looked up on the first subscription, and again after the
                // last sink has been removed.
                if ((this.m_ConnectionPoint == null))
                {
                    // Init also replaces the sink list. It runs only while m_ConnectionPoint is
                    // null.
                    this.Init();
                }
                _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = new _IAudioTaskPxEvents_SinkHelper();
                int tmpCookie = 0;
                // Each subscription gets its own sink helper and its own Advise call, so the
                // engine holds one connection per handler, not one per provider. If Advise throws,
                // the helper is never added to the list, and finally still releases the lock.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                // The cookie is stored on the helper because remove_ needs it to Unadvise this
                // exact connection.
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // The handler is stored only after Advise returns. Until this line, the field on
                // the new sink is still null.
                tmpSinkHelper.m_OnFileCheckInErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                // finally releases the monitor even when Init or Advise throws.
                Monitor.Exit(this);
            }
        }

        /// <summary>Удаляет обработчик событий OnFileCheckInError.</summary>
        /// <param name="handler">Ваш активный делегат события OnFileCheckInError.</param>
        /// <remarks>Выполняет поиск в списке активных обработчиков событий для исходящего интерфейса событий объекта для обработки события OnFileCheckInError, чтобы удалить запись для события, дескриптор которого имеются в распоряжении. Если список обработчиков событий исходящих интерфейсов объекта становится пустым, каждое соответствующее соединение точки подключения отключается.</remarks>
        public void remove_OnFileCheckInError(_IAudioTaskPxEvents_OnFileCheckInErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // This is null when nothing was ever subscribed or the last sink was removed.
                // Removal then does nothing and does not throw.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // If Advise threw after Init, the list can be non-null but empty. The loop
                    // then does nothing.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < tmpCount); 
                    index = (index + 1))
                    {
                        _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = ((_IAudioTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate.Equals matches the same method and target, so a newly built
                        // delegate for the same method and object finds the sink. A null handler
                        // never matches. Sinks added for other events leave this field null and
                        // are skipped.
                        if (((tmpSinkHelper.m_OnFileCheckInErrorDelegate != null) 
                                    && (tmpSinkHelper.m_OnFileCheckInErrorDelegate.Equals(handler) 
                                    && (this.m_ConnectionPoint != null))))
                        {
                            // Only the first sink whose OnFileCheckInError delegate equals the
                            // handler is removed. A handler added twice has two sinks and needs
                            // two remove calls.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise takes the cookie that Advise returned for this one sink.
                            // Each subscription has its own cookie.
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // tmpCount was read before RemoveAt, so it still counts the sink just
                            // removed. A value above 1 means another sink is still advised, and
                            // that sink needs the connection point to stay alive.
                            if ((tmpCount > 1))
                            {
                                // The loop ends right after RemoveAt. tmpCount is not lowered when
                                // an item is removed, so going on could read past the shortened
                                // list.
                                break;
                            }
                            // Releasing IConnectionPoint because no event sinks remain
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // With both fields null, the next add_ call finds no connection point
                            // and runs Init again. Init looks up the connection point and builds a
                            // new list.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Подписывает метод на событие OnFileCheckBegin.</summary>
        /// <param name="handler">Ваш обработчик событий для обработки события.</param>
        /// <remarks>При каждом вызове добавляет объект обработчика событий для обработки события OnFileCheckBegin в список обработчиков событий активного экземпляра исходящего интерфейса событий для объекта, на котором выполняется обработка событий.</remarks>
        public void add_OnFileCheckBegin(_IAudioTaskPxEvents_OnFileCheckBeginEventHandler handler)
        {
            // Same steps as add_OnFileCheckInError, under the same lock and the same list.
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = new _IAudioTaskPxEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Only this event's field is set on the helper, so remove_OnFileCheckBegin is the
                // only remove method that can match this sink.
                tmpSinkHelper.m_OnFileCheckBeginDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Удаляет обработчик событий OnFileCheckBegin.</summary>
        /// <param name="handler">Ваш активный делегат события OnFileCheckBegin.</param>
        /// <remarks>Выполняет поиск в списке активных обработчиков событий для исходящего интерфейса событий объекта для обработки события OnFileCheckBegin, чтобы удалить запись для события, дескриптор которого имеются в распоряжении. Если список обработчиков событий исходящих интерфейсов объекта становится пустым, каждое соответствующее соединение точки подключения отключается.</remarks>
        public void remove_OnFileCheckBegin(_IAudioTaskPxEvents_OnFileCheckBeginEventHandler handler)
        {
            // Same steps as remove_OnFileCheckInError, comparing only the OnFileCheckBegin field.
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < tmpCount); 
                    index = (index + 1))
                    {
                        _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = ((_IAudioTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnFileCheckBeginDelegate != null) 
                                    && (tmpSinkHelper.m_OnFileCheckBeginDelegate.Equals(handler) 
                                    && (this.m_ConnectionPoint != null))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // The count includes the sink just removed, so above 1 means others
                            // remain advised.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // Releasing IConnectionPoint because no event sinks remain
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Подписывает метод на событие OnFileCheckEnd.</summary>
        /// <param name="handler">Ваш обработчик событий для обработки события.</param>
        /// <remarks>При каждом вызове добавляет объект обработчика событий для обработки события OnFileCheckEnd в список обработчиков событий активного экземпляра исходящего интерфейса событий для объекта, на котором выполняется обработка событий.</remarks>
        public void add_OnFileCheckEnd(_IAudioTaskPxEvents_OnFileCheckEndEventHandler handler)
        {
            // Same steps as add_OnFileCheckInError, under the same lock and the same list.
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = new _IAudioTaskPxEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Only this field is set, so only remove_OnFileCheckEnd can match this sink.
                tmpSinkHelper.m_OnFileCheckEndDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Удаляет обработчик событий OnFileCheckEnd.</summary>
        /// <param name="handler">Ваш активный делегат события OnFileCheckEnd.</param>
        /// <remarks>Выполняет поиск в списке активных обработчиков событий для исходящего интерфейса событий объекта для обработки события OnFileCheckEnd, чтобы удалить запись для события, дескриптор которого имеются в распоряжении. Если список обработчиков событий исходящих интерфейсов объекта становится пустым, каждое соответствующее соединение точки подключения отключается.</remarks>
        public void remove_OnFileCheckEnd(_IAudioTaskPxEvents_OnFileCheckEndEventHandler handler)
        {
            // Same steps as remove_OnFileCheckInError, comparing only the OnFileCheckEnd field.
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < tmpCount); 
                    index = (index + 1))
                    {
                        _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = ((_IAudioTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnFileCheckEndDelegate != null) 
                                    && (tmpSinkHelper.m_OnFileCheckEndDelegate.Equals(handler) 
                                    && (this.m_ConnectionPoint != null))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // The count includes the sink just removed, so above 1 means others
                            // remain advised.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // Releasing IConnectionPoint because no event sinks remain
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Подписывает метод на событие OnFileCheckProgress.</summary>
        /// <param name="handler">Ваш обработчик событий для обработки события.</param>
        /// <remarks>При каждом вызове добавляет объект обработчика событий для обработки события OnFileCheckProgress в список обработчиков событий активного экземпляра исходящего интерфейса событий для объекта, на котором выполняется обработка событий.</remarks>
        public void add_OnFileCheckProgress(_IAudioTaskPxEvents_OnFileCheckProgressEventHandler handler)
        {
            // Same steps as add_OnFileCheckInError, under the same lock and the same list.
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = new _IAudioTaskPxEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Only this field is set, so only remove_OnFileCheckProgress can match this sink.
                tmpSinkHelper.m_OnFileCheckProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Удаляет обработчик событий OnFileCheckProgress.</summary>
        /// <param name="handler">Ваш активный делегат события OnFileCheckProgress.</param>
        /// <remarks>Выполняет поиск в списке активных обработчиков событий для исходящего интерфейса событий объекта для обработки события OnFileCheckProgress, чтобы удалить запись для события, дескриптор которого имеются в распоряжении. Если список обработчиков событий исходящих интерфейсов объекта становится пустым, каждое соответствующее соединение точки подключения отключается.</remarks>
        public void remove_OnFileCheckProgress(_IAudioTaskPxEvents_OnFileCheckProgressEventHandler handler)
        {
            // Same steps as remove_OnFileCheckInError, comparing only the OnFileCheckProgress
            // field.
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < tmpCount); 
                    index = (index + 1))
                    {
                        _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = ((_IAudioTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnFileCheckProgressDelegate != null) 
                                    && (tmpSinkHelper.m_OnFileCheckProgressDelegate.Equals(handler) 
                                    && (this.m_ConnectionPoint != null))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // The count includes the sink just removed, so above 1 means others
                            // remain advised.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // Releasing IConnectionPoint because no event sinks remain
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Подписывает метод на событие OnNormalizeBegin.</summary>
        /// <param name="handler">Ваш обработчик событий для обработки события.</param>
        /// <remarks>При каждом вызове добавляет объект обработчика событий для обработки события OnNormalizeBegin в список обработчиков событий активного экземпляра исходящего интерфейса событий для объекта, на котором выполняется обработка событий.</remarks>
        public void add_OnNormalizeBegin(_IAudioTaskPxEvents_OnNormalizeBeginEventHandler handler)
        {
            // Same steps as add_OnFileCheckInError, under the same lock and the same list.
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = new _IAudioTaskPxEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Only this field is set, so only remove_OnNormalizeBegin can match this sink.
                tmpSinkHelper.m_OnNormalizeBeginDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Удаляет обработчик событий OnNormalizeBegin.</summary>
        /// <param name="handler">Ваш активный делегат события OnNormalizeBegin.</param>
        /// <remarks>Выполняет поиск в списке активных обработчиков событий для исходящего интерфейса событий объекта для обработки события OnNormalizeBegin, чтобы удалить запись для события, дескриптор которого имеются в распоряжении. Если список обработчиков событий исходящих интерфейсов объекта становится пустым, каждое соответствующее соединение точки подключения отключается.</remarks>
        public void remove_OnNormalizeBegin(_IAudioTaskPxEvents_OnNormalizeBeginEventHandler handler)
        {
            // Same steps as remove_OnFileCheckInError, comparing only the OnNormalizeBegin field.
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < tmpCount); 
                    index = (index + 1))
                    {
                        _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = ((_IAudioTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnNormalizeBeginDelegate != null) 
                                    && (tmpSinkHelper.m_OnNormalizeBeginDelegate.Equals(handler) 
                                    && (this.m_ConnectionPoint != null))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // The count includes the sink just removed, so above 1 means others
                            // remain advised.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // Releasing IConnectionPoint because no event sinks remain
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Подписывает метод на событие OnNormalizeEnd.</summary>
        /// <param name="handler">Ваш обработчик событий для обработки события.</param>
        /// <remarks>При каждом вызове добавляет объект обработчика событий для обработки события OnNormalizeEnd в список обработчиков событий активного экземпляра исходящего интерфейса событий для объекта, на котором выполняется обработка событий.</remarks>
        public void add_OnNormalizeEnd(_IAudioTaskPxEvents_OnNormalizeEndEventHandler handler)
        {
            // Same steps as add_OnFileCheckInError, under the same lock and the same list.
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = new _IAudioTaskPxEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Only this field is set, so only remove_OnNormalizeEnd can match this sink.
                tmpSinkHelper.m_OnNormalizeEndDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Удаляет обработчик событий OnNormalizeEnd.</summary>
        /// <param name="handler">Ваш активный делегат события OnNormalizeEnd.</param>
        /// <remarks>Выполняет поиск в списке активных обработчиков событий для исходящего интерфейса событий объекта для обработки события OnNormalizeEnd, чтобы удалить запись для события, дескриптор которого имеются в распоряжении. Если список обработчиков событий исходящих интерфейсов объекта становится пустым, каждое соответствующее соединение точки подключения отключается.</remarks>
        public void remove_OnNormalizeEnd(_IAudioTaskPxEvents_OnNormalizeEndEventHandler handler)
        {
            // Same steps as remove_OnFileCheckInError, comparing only the OnNormalizeEnd field.
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < tmpCount); 
                    index = (index + 1))
                    {
                        _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = ((_IAudioTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnNormalizeEndDelegate != null) 
                                    && (tmpSinkHelper.m_OnNormalizeEndDelegate.Equals(handler) 
                                    && (this.m_ConnectionPoint != null))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // The count includes the sink just removed, so above 1 means others
                            // remain advised.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // Releasing IConnectionPoint because no event sinks remain
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Подписывает метод на событие OnNormalizeProgress.</summary>
        /// <param name="handler">Ваш обработчик событий для обработки события.</param>
        /// <remarks>При каждом вызове добавляет объект обработчика событий для обработки события OnNormalizeProgress в список обработчиков событий активного экземпляра исходящего интерфейса событий для объекта, на котором выполняется обработка событий.</remarks>
        public void add_OnNormalizeProgress(_IAudioTaskPxEvents_OnNormalizeProgressEventHandler handler)
        {
            // Same steps as add_OnFileCheckInError, under the same lock and the same list.
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = new _IAudioTaskPxEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Only this field is set, so only remove_OnNormalizeProgress can match this sink.
                tmpSinkHelper.m_OnNormalizeProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Удаляет обработчик событий OnNormalizeProgress.</summary>
        /// <param name="handler">Ваш активный делегат события OnNormalizeProgress.</param>
        /// <remarks>Выполняет поиск в списке активных обработчиков событий для исходящего интерфейса событий объекта для обработки события OnNormalizeProgress, чтобы удалить запись для события, дескриптор которого имеются в распоряжении. Если список обработчиков событий исходящих интерфейсов объекта становится пустым, каждое соответствующее соединение точки подключения отключается.</remarks>
        public void remove_OnNormalizeProgress(_IAudioTaskPxEvents_OnNormalizeProgressEventHandler handler)
        {
            // Same steps as remove_OnFileCheckInError, comparing only the OnNormalizeProgress
            // field.
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < tmpCount); 
                    index = (index + 1))
                    {
                        _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = ((_IAudioTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnNormalizeProgressDelegate != null) 
                                    && (tmpSinkHelper.m_OnNormalizeProgressDelegate.Equals(handler) 
                                    && (this.m_ConnectionPoint != null))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // The count includes the sink just removed, so above 1 means others
                            // remain advised.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // Releasing IConnectionPoint because no event sinks remain
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Подписывает метод на событие OnFileCheckCancelled.</summary>
        /// <param name="handler">Ваш обработчик событий для обработки события.</param>
        /// <remarks>При каждом вызове добавляет объект обработчика событий для обработки события OnFileCheckCancelled в список обработчиков событий активного экземпляра исходящего интерфейса событий для объекта, на котором выполняется обработка событий.</remarks>
        public void add_OnFileCheckCancelled(_IAudioTaskPxEvents_OnFileCheckCancelledEventHandler handler)
        {
            // Same steps as add_OnFileCheckInError, under the same lock and the same list.
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = new _IAudioTaskPxEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Only this field is set, so only remove_OnFileCheckCancelled can match this sink.
                tmpSinkHelper.m_OnFileCheckCancelledDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Удаляет обработчик событий OnFileCheckCancelled.</summary>
        /// <param name="handler">Ваш активный делегат события OnFileCheckCancelled.</param>
        /// <remarks>Выполняет поиск в списке активных обработчиков событий для исходящего интерфейса событий объекта для обработки события OnFileCheckCancelled, чтобы удалить запись для события, дескриптор которого имеются в распоряжении. Если список обработчиков событий исходящих интерфейсов объекта становится пустым, каждое соответствующее соединение точки подключения отключается.</remarks>
        public void remove_OnFileCheckCancelled(_IAudioTaskPxEvents_OnFileCheckCancelledEventHandler handler)
        {
            // Same steps as remove_OnFileCheckInError, comparing only the OnFileCheckCancelled
            // field.
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < tmpCount); 
                    index = (index + 1))
                    {
                        _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = ((_IAudioTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnFileCheckCancelledDelegate != null) 
                                    && (tmpSinkHelper.m_OnFileCheckCancelledDelegate.Equals(handler) 
                                    && (this.m_ConnectionPoint != null))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // The count includes the sink just removed, so above 1 means others
                            // remain advised.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // Releasing IConnectionPoint because no event sinks remain
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Подписывает метод на событие OnNormalizeCancelled.</summary>
        /// <param name="handler">Ваш обработчик событий для обработки события.</param>
        /// <remarks>При каждом вызове добавляет объект обработчика событий для обработки события OnNormalizeCancelled в список обработчиков событий активного экземпляра исходящего интерфейса событий для объекта, на котором выполняется обработка событий.</remarks>
        public void add_OnNormalizeCancelled(_IAudioTaskPxEvents_OnNormalizeCancelledEventHandler handler)
        {
            // Same steps as add_OnFileCheckInError, under the same lock and the same list.
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = new _IAudioTaskPxEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Only this field is set, so only remove_OnNormalizeCancelled can match this sink.
                tmpSinkHelper.m_OnNormalizeCancelledDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Удаляет обработчик событий OnNormalizeCancelled.</summary>
        /// <param name="handler">Ваш активный делегат события OnNormalizeCancelled.</param>
        /// <remarks>Выполняет поиск в списке активных обработчиков событий для исходящего интерфейса событий объекта для обработки события OnNormalizeCancelled, чтобы удалить запись для события, дескриптор которого имеются в распоряжении. Если список обработчиков событий исходящих интерфейсов объекта становится пустым, каждое соответствующее соединение точки подключения отключается.</remarks>
        public void remove_OnNormalizeCancelled(_IAudioTaskPxEvents_OnNormalizeCancelledEventHandler handler)
        {
            // Same steps as remove_OnFileCheckInError, comparing only the OnNormalizeCancelled
            // field.
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < tmpCount); 
                    index = (index + 1))
                    {
                        _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = ((_IAudioTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((tmpSinkHelper.m_OnNormalizeCancelledDelegate != null) 
                                    && (tmpSinkHelper.m_OnNormalizeCancelledDelegate.Equals(handler) 
                                    && (this.m_ConnectionPoint != null))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // The count includes the sink just removed, so above 1 means others
                            // remain advised.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // Releasing IConnectionPoint because no event sinks remain
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Сохраняет контейнер точек подключения.</summary>
        /// <param name="connectionPointContainer">Объект IConnectionPointContainer.</param>
        public _IAudioTaskPxEvents_EventProvider(object connectionPointContainer)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer. No connection point is looked up until the first
            // subscription.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(connectionPointContainer));
        }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. Dispose runs it
        /// too. Errors are swallowed, as it may run on the finalizer thread.
        /// </summary>
        ~_IAudioTaskPxEvents_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < tmpCount); index = (index + 1))
                    {
                        _IAudioTaskPxEvents_SinkHelper tmpSinkHelper = ((_IAudioTaskPxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>Выполняет необходимые функции, связанные с освобождением, возвращением или сбросом неуправляемых ресурсов.</summary>
        public void Dispose()
        {
            // Finalization runs now, unadvising every sink, and is then suppressed.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>Приёмник событий исходящего интерфейса _IDirectDiscCopyTaskPxEvents.</summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDirectDiscCopyTaskPxEvents_SinkHelper : _IDirectDiscCopyTaskPxEvents
    {
        /// <summary>
        /// Holds the cookie from Advise for this sink. It stays 0 until a provider assigns it, and
        /// Unadvise needs the assigned value.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The constructor is internal, so only this assembly can create the sink, even though the
        /// type is public.
        /// </summary>
        internal _IDirectDiscCopyTaskPxEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    
    /// <summary>Класс обработки событий соединения для исходящего интерфейса событий _IDirectDiscCopyTaskPxEvents.</summary>
    internal sealed class _IDirectDiscCopyTaskPxEvents_EventProvider : _IDirectDiscCopyTaskPxEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and queried by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One entry per subscription. It is null until Init runs.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no connection point is held yet.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>Получает точку подключения из контейнера точек подключения и создаёт список приёмников событий.</summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            // The outgoing interface's IID. It must match what the engine's container exposes.
            Guid tmpGuid = typeof(_IDirectDiscCopyTaskPxEvents).GUID;
            // A failing HRESULT is raised as an exception, leaving m_ConnectionPoint null.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            // A new, empty list is made each time a connection point is obtained.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>Сохраняет контейнер точек подключения.</summary>
        /// <param name="connectionPointContainer">Объект IConnectionPointContainer.</param>
        public _IDirectDiscCopyTaskPxEvents_EventProvider(object connectionPointContainer)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer. The lookup itself waits for Init.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(connectionPointContainer));
        }

        /// <summary>Выполняет необходимые функции, связанные с освобождением, возвращением или сбросом неуправляемых ресурсов.</summary>
        public void Dispose()
        {
            // Only finalization is suppressed. Nothing is unadvised or released here.
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>Коллекция значений перечисления для AudioFileType.</summary>
    [Guid("7DCFCA60-759C-4B74-948B-1B44C36E3DAA")]
    public enum AudioFileType
    {
        
        /// <summary>
        /// Zero is the enum's default, so an AudioFileType that was never set reads as AFT_Unknown.
        /// This includes the out value of GetAudioFileInfo if the engine leaves it untouched.
        /// </summary>
        AFT_Unknown = 0,
        
        AFT_Wav = 1,
        
        AFT_MP3 = 2,
        
        AFT_WMA = 3,
    }
    
    /// <summary>COM-класс задания аудиопроекта, источник событий _IAudioTaskPxEvents и _IDiscTaskPxEvents.</summary>
    [ComImport()]
    [Guid("12A64F19-8D0E-4E69-A2B0-6AB30DCE21DB")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("RCEngineLib._IAudioTaskPxEvents\0RCEngineLib._IDiscTaskPxEvents\0\0")]
    public class AudioTaskPxClass : IAudioTaskPx, AudioTaskPx, _IAudioTaskPxEvents_Event, _IDiscTaskPxEvents_Event
    {
        
        /// <summary>Добавьте дорожку в настоящий проект.</summary>
        /// <param name="Track">Дорожка, добавляемая в проект.</param>
        /// <returns>Возвращает значения, написанные RCEngineLib.ProjectResultType, чтобы указать успех или неудачу добавления дорожки в проект. Они одинаковы для других функций, изменяющих проект.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern ProjectResultType AddTrack([In()] [MarshalAs(UnmanagedType.Interface)] TrackPx Track);
        
        /// <summary>Удалите все дорожки из текущего проекта.</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void ClearTracks();
        
        /// <summary>Удалите дорожку из текущего проекта.</summary>
        /// <param name="index">Индекс удаляемой дорожки.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void DeleteTrack([In()] int index);
        
        /// <summary>Вставьте дорожку в текущий проект.</summary>
        /// <param name="Track">добавляемая дорожка</param>
        /// <param name="index">индекс, в который добавляется дорожка</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern ProjectResultType InsertTrack([In()] int index, [In()] [MarshalAs(UnmanagedType.Interface)] TrackPx Track);
        
        /// <summary>Возвращает дорожку проекта.</summary>
        /// <param name="index">Индекс дорожки, возвращаемой методом.</param>
        /// <returns>Дорожка с указанным индексом.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TrackPx GetTrack([In()] int index);
        
        /// <summary>Заменяет дорожку проекта с указанным индексом.</summary>
        /// <param name="index">Индекс заменяемой дорожки.</param>
        /// <param name="Track">Новая дорожка.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void SetTrack([In()] int index, [In()] [MarshalAs(UnmanagedType.Interface)] TrackPx Track);
        
        /// <summary>Определить, является ли указанный носитель доступным для записи в качестве аудиофайла.</summary>
        /// <param name="FilePath">Путь файла проверенного файла.</param>
        /// <returns>Если файл является аудиофайлом, возвращает значение true, в противном случае возвращает значение false.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern bool CheckAudioFile([In()] [MarshalAs(UnmanagedType.BStr)] string FilePath);
        
        /// <summary>Используйте эту функцию для извлечения информации о длине файла.</summary>
        /// <param name="FilePath">Путь и имя файла аудиофайла.</param>
        /// <param name="Length">Длина аудиофайла.</param>
        /// <param name="fileType">Тип файла аудиофайла.</param>
        /// <returns>Если файл является аудиофайлом, возвращает значение true, в противном случае возвращает значение false.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern bool GetAudioFileInfo([In()] [MarshalAs(UnmanagedType.BStr)] string FilePath, out int Length, out AudioFileType fileType);
        
        /// <summary>Определите текст компакт-диска для названия альбома, автора и композитора.</summary>
        /// <param name="title">Название компакт-диска.</param>
        /// <param name="performer">Имя исполнителя.</param>
        /// <param name="composer">Имя композитора.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void SetCDText([In()] [MarshalAs(UnmanagedType.BStr)] string title, [In()] [MarshalAs(UnmanagedType.BStr)] string performer, [In()] [MarshalAs(UnmanagedType.BStr)] string composer);
        
        /// <summary>Определите японский текст компакт-диска для названия альбома, автора и композитора.</summary>
        /// <param name="title">Название компакт-диска.</param>
        /// <param name="performer">Имя исполнителя.</param>
        /// <param name="composer">Имя композитора.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void SetCDTextJPN([In()] [MarshalAs(UnmanagedType.BStr)] string title, [In()] [MarshalAs(UnmanagedType.BStr)] string performer, [In()] [MarshalAs(UnmanagedType.BStr)] string composer);
        
        /// <summary>Определяет наличие указанной дорожки.</summary>
        /// <param name="lTrackIndex">Индекс дорожки, которая проверяется.</param>
        /// <param name="newVal">Возвращает true, если дорожка обнаружена, и false, если дорожка не найдена.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void IsTrackValid([In()] int lTrackIndex, out bool newVal);
        
        /// <summary>Определить версию QuickTime, установленную в системе.</summary>
        /// <param name="newVal">Возвращает true, если установлеана правильная версия QuickTime и False, если нет.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void IsProperVersionOfQuickTimeInstalled(out bool newVal);
        
        /// <summary>Определяет, является ли файл допустимым для записи на CD или DVD.</summary>
        /// <param name="bstrFileType">Путь файла для определения типа файла</param>
        /// <returns>Допустимость файла.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern bool CanBurn([In()] [MarshalAs(UnmanagedType.BStr)] string bstrFileType);
        
        /// <summary>Определите информацию о данном файле.</summary>
        /// <param name="FilePath">Путь файла аудиофайла.</param>
        /// <param name="title">Название, кодированное в тегах файла.</param>
        /// <param name="album">Название альбома, кодированного в тегах файла.</param>
        /// <param name="artist">Имя исполнителя, кодированного в тегах файла.</param>
        /// <param name="composer">Имя композитора, кодированного в тегах файла.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void GetAudioFileTags([In()] [MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] out string title, [MarshalAs(UnmanagedType.BStr)] out string album, [MarshalAs(UnmanagedType.BStr)] out string artist, [MarshalAs(UnmanagedType.BStr)] out string composer);
        
        /// <summary>Создайте экземпляр дорожки из пути к файлу.</summary>
        /// <param name="FilePath">Путь файла, используемый для создания дорожки.</param>
        /// <param name="vbExtractInfo">Извлекать ли сведения о файле при создании дорожки.</param>
        /// <returns>Возвращает новую дорожку.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TrackPx CreateTrack([In()] [MarshalAs(UnmanagedType.BStr)] string FilePath, [In()] bool vbExtractInfo);
        
        /// <summary>Возвращает длину указанного файла.</summary>
        /// <param name="FilePath">Путь к файлу, длина которого определяется.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern int CheckAudioFileLength([In()] [MarshalAs(UnmanagedType.BStr)] string FilePath);
        
        public virtual extern event _IAudioTaskPxEvents_OnFileCheckInErrorEventHandler OnFileCheckInError;
        
        public virtual extern event _IAudioTaskPxEvents_OnFileCheckBeginEventHandler OnFileCheckBegin;
        
        public virtual extern event _IAudioTaskPxEvents_OnFileCheckEndEventHandler OnFileCheckEnd;
        
        public virtual extern event _IAudioTaskPxEvents_OnFileCheckProgressEventHandler OnFileCheckProgress;
        
        public virtual extern event _IAudioTaskPxEvents_OnNormalizeBeginEventHandler OnNormalizeBegin;
        
        public virtual extern event _IAudioTaskPxEvents_OnNormalizeEndEventHandler OnNormalizeEnd;
        
        public virtual extern event _IAudioTaskPxEvents_OnNormalizeProgressEventHandler OnNormalizeProgress;
        
        public virtual extern event _IAudioTaskPxEvents_OnFileCheckCancelledEventHandler OnFileCheckCancelled;
        
        public virtual extern event _IAudioTaskPxEvents_OnNormalizeCancelledEventHandler OnNormalizeCancelled;
        
        public virtual extern event _IDiscTaskPxEvents_OnInsertMediaEventHandler OnInsertMedia;
        
        public virtual extern event _IDiscTaskPxEvents_OnStartEventHandler OnStart;
        
        public virtual extern event _IDiscTaskPxEvents_OnCompleteEventHandler OnComplete;
        
        public virtual extern event _IDiscTaskPxEvents_OnErrorEventHandler OnError;
        
        public virtual extern event _IDiscTaskPxEvents_OnProgressEventHandler OnProgress;
        
        public virtual extern event _IDiscTaskPxEvents_OnEndEventHandler OnEnd;
        
        public virtual extern event _IDiscTaskPxEvents_OnCancelledEventHandler OnCancelled;
        
        public virtual extern event _IDiscTaskPxEvents_OnCheckMediaEventHandler OnCheckMedia;
        
        public virtual extern event _IDiscTaskPxEvents_OnPreEndEventHandler OnPreEnd;
    }
    
    /// <summary>Коллекция значений перечисления BootImageType.</summary>
    [Guid("2D0C5A87-4AD4-49A2-BFF5-1FA0E5BFE6F8")]
    public enum BootImageType
    {
        
        /// <summary>
        /// BIT_None is zero and so is the default value of a BootImageType.
        /// </summary>
        BIT_None = 0,
        
        /// <summary>
        /// Each value after BIT_None is a distinct bit (1, 2, 4, 8, 16). The enum carries no Flags
        /// attribute.
        /// </summary>
        BIT_Floppy12 = 1,
        
        BIT_Floppy144 = 2,
        
        BIT_Floppy288 = 4,
        
        BIT_HardDrive = 8,
        
        BIT_NoEmulation = 16,
    }
    
    /// <summary>COM-класс задания создания образа дискеты, источник событий _ICreateFloppyImageTaskEvents.</summary>
    [ComImport()]
    [Guid("14A97768-29BA-4CD8-AD48-3BD3ECB18901")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("RCEngineLib._ICreateFloppyImageTaskEvents\0\0")]
    public class CreateFloppyImageTaskClass : ICreateFloppyImageTask, CreateFloppyImageTask, _ICreateFloppyImageTaskEvents_Event
    {
        
        /// <summary>Запускает задание.</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern ProjectResultType Run();
        
        public virtual extern event _ICreateFloppyImageTaskEvents_OnProgressEventHandler OnProgress;
    }
    
    /// <summary>COM-класс задания DLA для работы с дисками через букву диска.</summary>
    [ComImport()]
    [Guid("0E5EF13A-8549-4E8D-A270-5B09BA8888C4")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DLADataTaskClass : IDLADataTask, DLADataTask
    {
        
        /// <summary>
        /// The version comes back as four separate 32-bit out values. As with every InternalCall
        /// extern here, COM interop supplies the body, and the DispId must match the engine's
        /// dispatch id for late-bound callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void GetVersion(out int majorHi, out int majorLo, out int minorHi, out int minorLo);
        
        /// <summary>
        /// drivePath is passed as a BSTR copy of the managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void LaunchFormat([In()] [MarshalAs(UnmanagedType.BStr)] string drivePath);
        
        /// <summary>
        /// drivePath is passed as a BSTR copy, as in LaunchFormat.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void LaunchMakeCompatible([In()] [MarshalAs(UnmanagedType.BStr)] string drivePath);
        
        /// <summary>
        /// hwnd is passed as a 32-bit int. files has no MarshalAs, so it uses the default COM array
        /// marshalling, a SAFEARRAY of BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void LaunchFileOperation([In()] int hwnd, [In()] string[] files, [MarshalAs(UnmanagedType.BStr)] string drivePath);
    }
}
